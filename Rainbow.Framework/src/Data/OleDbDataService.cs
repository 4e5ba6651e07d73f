using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.OleDb;
using Rainbow.Framework.Common;

namespace Rainbow.Framework.Data
{
	/// <summary>
	/// نوع پایگاه داده انتخاب شده، بانک اطلاعاتی اکسس است
	/// </summary>
	public class OleDbDataService : SqlDataService
	{
		private OleDbTransaction tran = null;

		#region Constructor

		/// <summary>
		/// سازنده
		/// </summary>
		internal OleDbDataService()
		{

		}

		#endregion

		#region Override Methods

		#region Execte SQL
		/// <summary>
		/// اجرای دستور ازهاي مختلفب
		/// با قابلیت پارامترسازی
		/// برای زماني که کاربر خودش کوئری را به سرور ارسال
		/// می کند
		/// این متد مورد استفاده قرار می گیرد
		/// </summary>
		/// <param name="sql">انجام عملیات بروز رسانی، ایجاد و ....</param>
		/// <returns>تعداد رکورد های تحت تاثیر قرار گرفته</returns>
		public override int ExecuteSQL(string sql, params object[] parameterValue)
		{
			OleDbConnection con = null;
			try
			{
				con = DataService.Connection as OleDbConnection;

				using (OleDbCommand cmd = GetCommand(sql, parameterValue))
				{
					cmd.Connection = con;
					if (tran != null)
						cmd.Transaction = tran;
					int result = cmd.ExecuteNonQuery();

					return result;
				}
			}
			catch
			{
				RollbackTransaction();
				throw;
			}

		}
		#endregion

		#region GetDataTable
		/// <summary>
		/// یک دستور حاوی 
		/// با قابلیت پارامترسازی 
		/// Select query
		/// برای زماني که کاربر خودش کوئری را به سرور ارسال
		/// می کند
		/// این متد مورد استفاده قرار می گیرد
		/// </summary>
		/// <param name="sql">ارسال یک دستور سلکت برای استخراج اطلاعات</param>
		/// <returns>جدول نتیجه عملیات</returns>
		public override DataTable GetDataTable(string sql, params object[] parameterValue)
		{
			OleDbConnection con = null;
			try
			{
				con = DataService.Connection as OleDbConnection;

				using (OleDbCommand cmd = GetCommand(sql, parameterValue))
				using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
				{
					cmd.Connection = con;
					if (tran != null)
						cmd.Transaction = tran;

					DataSet ds = new DataSet();
					adapter.Fill(ds);

					DataTable table = ds.Tables[0];
					return table;
				}
			}
			catch
			{
				RollbackTransaction();
				throw;
			}
		}
		#endregion

		#region GetDataTableSchema
		/// <summary>
		/// ایجاد اسکما یک جدول
		/// با قابلیت پارامترسازی 
		/// </summary>
		/// <param name="sql">ارسال یک دستور سلکت برای استخراج اطلاعات</param>
		/// <returns>جدول نتیجه عملیات</returns>
		public override DataTable GetDataTableSchema(string sql, params object[] parameterValue)
		{
			OleDbConnection con = null;
			try
			{
				con = DataService.Connection as OleDbConnection;

				using (OleDbCommand cmd = GetCommand(sql, parameterValue))
				using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
				{
					cmd.Connection = con;
					if (tran != null)
						cmd.Transaction = tran;

					DataSet ds = new DataSet();
					adapter.FillSchema(ds, SchemaType.Mapped);

					DataTable table = ds.Tables[0];
					return table;
				}
			}
			catch
			{
				RollbackTransaction();
				throw;
			}
		}
		#endregion

		#region Transaction

		/// <summary>
		/// شروع یک تراکنش
		/// </summary>
		public override bool BeginTransaction()
		{
			bool result = true;
			try
			{
				if (tran == null)
				{
					OleDbConnection con = DataService.Connection as OleDbConnection;
					tran = con.BeginTransaction();
				}
			}
			catch
			{
				result = false;
				throw;
			}

			return result;
		}

		/// <summary>
		/// پایان دادن به یک تراکنش
		/// تغییرات را در پایگاه داده
		/// ثبت می کند
		/// </summary>
		public override bool CommitTransaction()
		{
			bool result = true;
			try
			{
				if (tran != null)
				{
					tran.Commit();
					tran.Dispose();
					tran = null;
				}
			}
			catch
			{
				result = false;
				throw;
			}

			return result;
		}

		/// <summary>
		/// بازگردانیدن تغییرات داده های موجود درپایگاه داده
		/// به باز از زمان شروع تراکنش
		/// </summary>
		public override bool RollbackTransaction()
		{
			bool result = true;
			try
			{
				if (tran != null)
				{
					tran.Rollback();
					tran.Dispose();
					tran = null;
				}
			}
			catch
			{
				result = false;
				throw;
			}

			return result;
		}

		#endregion
		#endregion

		#region Private Method
		/// <summary>
		/// آماده سازی دستور
		/// ایجاد شمارنده
		/// آماده سازی کوئری به منظور اجرا 
		/// دستوری از نوع اس کیو ال
		/// <remarks>
		/// اضافه کردن پارامتر اولیه به دستور
		/// و ایجاد کوئری دستوری برای اجرا
		/// </remarks>
		/// </summary>
		/// <param name="sql">دستور حاوی بانکی از اطلاعات</param>
		/// <returns>دستوری آماده برای اجرا</returns>
		private OleDbCommand GetCommand(string sql, params object[] parameterValue)
		{
			OleDbCommand result = new OleDbCommand();

			#region Fill Parameter from user

			string tmpsql = sql;
			int i = 0;
			Regex r = new Regex("{[^{}]*}");
			foreach (Match m in r.Matches(sql))
			{
				if (m.Success)
				{
					string param = m.Value.Replace("{", "");
					param = "?";
					object obj = parameterValue[i];
					object value = obj;
					if (obj is Image)
					{
						System.Drawing.Image image = (System.Drawing.Image)obj;
						MemoryStream stream = new MemoryStream();
						image.Save(stream, image.RawFormat);
						value = stream.ToArray();
						stream.Close();
					}
					if (obj is Stream)
					{
						Stream stream = (Stream)obj;
						byte[] buffer = new byte[stream.Length];
						stream.Read(buffer, 0, buffer.Length);
						value = buffer;
					}
					result.Parameters.AddWithValue(param, value);

					i++;

					tmpsql = tmpsql.Replace(m.Value, param);
				}
			}

			result.CommandText = tmpsql;

			#endregion

			return result;
		}
		#endregion
	}
}
