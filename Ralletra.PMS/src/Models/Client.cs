/*
 * Maps a client unit row to the Client table and adds members that reach related records through
 * DatabaseFactory.Current.Session, since no associations are mapped. FeeStandards and BalanceMoney
 * query by Id, and Status loads by StatusId. Delete removes the unit's fee standards before the
 * unit itself. BalanceMoney caches its first sum per instance, and the static List caches all
 * clients for the life of the process, so both keep whatever the session held when they were first
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Reflection;

using Rainbow.Framework.Data;
using NHibernate.Linq;
using NHibernate;
using NHibernate.Criterion;

namespace Ralletra.PMS.Models {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
	public class Client {

		/// <summary>
		/// Cache behind BalanceMoney, where null means not summed yet. Assigning through the setter
		/// replaces any stored sum.
		/// </summary>
		private double? _balanceMoney;

		/// <summary>主键</summary>
		public virtual long Id { get; set; }
		/// <summary>单位编码</summary>
		public virtual string ClientCode { get; set; }
		/// <summary>所在楼宇</summary>
		public virtual long? BuildingId { get; set; }
		/// <summary>电话</summary>
		public virtual string Phone { get; set; }
		/// <summary>计费面积</summary>
		public virtual double? FeeArea { get; set; }
		/// <summary>人口数量</summary>
		public virtual int? Population { get; set; }
		/// <summary>证件类型</summary>
		public virtual string CredentialType { get; set; }
		/// <summary>证件号</summary>
		public virtual string CredentialNo { get; set; }
		/// <summary>产权公司</summary>
		public virtual string OwerCompany { get; set; }
		/// <summary>自定义A</summary>
		public virtual double? CustomA { get; set; }
		/// <summary>自定义B</summary>
		public virtual double? CustomB { get; set; }
		/// <summary>当前状态</summary>
		public virtual long? StatusId { get; set; }
		/// <summary>备注</summary>
		public virtual string Remark { get; set; }
		/// <summary>创建者</summary>
		public virtual string CreatedBy { get; set; }
		/// <summary>创建时间</summary>
		public virtual DateTime? CreatedAt { get; set; }
		/// <summary>更新者</summary>
		public virtual string UpdatedBy { get; set; }
		/// <summary>更新时间</summary>
		public virtual DateTime? UpdatedAt { get; set; }
		/// <summary>银行账号</summary>
		public virtual string BankNo { get; set; }
		/// <summary>账户</summary>
		public virtual string BankAccount { get; set; }
		/// <summary>全名</summary>
		public virtual string FullName { get; set; }

		internal static XDocument MappingXml {
			get {
				var xml = @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(Client).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='Client'
         table='`Client`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='ClientCode'
              column='`ClientCode`'
              />
    <property name='BuildingId'
              column='`BuildingId`'
              />
    <property name='Phone'
              column='`Phone`'
              />
    <property name='FeeArea'
              column='`FeeArea`'
              />
    <property name='Population'
              column='`Population`'
              />
    <property name='CredentialType'
              column='`CredentialType`'
              />
    <property name='CredentialNo'
              column='`CredentialNo`'
              />
    <property name='OwerCompany'
              column='`OwerCompany`'
              />
    <property name='CustomA'
              column='`CustomA`'
              />
    <property name='CustomB'
              column='`CustomB`'
              />
    <property name='StatusId'
              column='`StatusId`'
              />
    <property name='Remark'
              column='`Remark`'
              />
    <property name='CreatedBy'
              column='`CreatedBy`'
              />
    <property name='CreatedAt'
              column='`CreatedAt`'
              />
    <property name='UpdatedBy'
              column='`UpdatedBy`'
              />
    <property name='UpdatedAt'
              column='`UpdatedAt`'
              />
    <property name='BankNo'
              column='`BankNo`'
              />
    <property name='BankAccount'
              column='`BankAccount`'
              />
    <property name='FullName'
              column='`FullName`'
              />
  </class>
</hibernate-mapping>";
				return XDocument.Parse(xml);
			}
		}

		/// <summary>
		/// Returns an unexecuted query bound to the session fetched when the getter runs. Each
		/// enumeration queries again.
		/// </summary>
		public virtual IEnumerable<ClientFeeStandard> FeeStandards 
		{ 
			get 
			{ 
				return DatabaseFactory.Current
				    .Session
				    .Query<ClientFeeStandard>()
					.Where(item => item.ClientId == Id); 
			}
		}

		/// <summary>
		/// Child rows are deleted first so that no ClientFeeStandard is left holding this Id. The
		/// deletes are scheduled on the session and reach the database when it flushes.
		/// </summary>
		public virtual void Delete()
		{
			var session = DatabaseFactory.Current.Session;
			foreach (var fee in FeeStandards) {
				session.Delete(fee);
			}

			session.Delete(this);
		}

		/// <summary>当前状态</summary>
		public virtual ClientStatus Status {
			// Returns null when no StatusId is set. Otherwise Get loads by key on every read and
			// returns null if no ClientStatus has that Id.
			get {
				if (!StatusId.HasValue)
					return null;

				return DatabaseFactory.Current
				.Session
				.Get<ClientStatus>(StatusId);
			}
		}

		/// <summary>
		/// Reads Status twice, so Get runs twice per read whenever StatusId is set.
		/// </summary>
		public virtual String StatusTitle {
			get {
				return Status == null ? null : Status.Title;
			}
		}

		/// <summary>
		/// Shared by every caller and never reset here, so clients added or removed after the first
		/// read of List do not appear in it.
		/// </summary>
		private static IList<Client> _list;

		public virtual double BalanceMoney {
			get {
				// On the first read, all ClientBalance rows for this Id are pulled with ToList and
				// summed in memory. For example, balances 120.5 and -20 give 100.5, and no rows
				// gives 0; the result is then cached.
				if (!_balanceMoney.HasValue) {
					_balanceMoney = DatabaseFactory.Current
						.Session
						.Query<ClientBalance>()
						.Where(item => item.ClientId == Id)
						.ToList()
						.Sum(x=>x.BalanceMoney);
				}
				return _balanceMoney??0;
			}
			set { _balanceMoney = value; }
		}

		public static IList<Client> List
		{
			get
			{
				// Loads every Client row on the first read only, using whichever session is
				// current at that moment.
				if (_list == null) {
					_list = DatabaseFactory.Current.Session.Query<Client>().ToList();
				}
				return _list;
			}
		}
	}
}
