using System;
using System.Linq;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using NHibernate.Linq;

namespace Ralletra.PMS.Models
{
	/// <summary>
	/// 保障费
	/// </summary>
	[GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
	public class GuaranteeFee
	{
		private readonly DatabaseFactory DataContext = DatabaseFactory.Current;
		
		private long _Id;
        /// <summary>
        /// 编号
        /// </summary>
        public virtual long Id { get { return _Id; } set { _Id = value; } }
		
		private DateTime _ReceiveDate;
        /// <summary>
        /// 收到的日期
        /// </summary>
        public virtual DateTime ReceiveDate { get { return _ReceiveDate; } set { _ReceiveDate = value; } }
		
		private string _Receiver;
        /// <summary>
        /// 交收人
        /// </summary>
        public virtual string Receiver { get { return _Receiver; } set { _Receiver = value; } }
		
		private long? _ClientId;
        /// <summary>
        /// 业主Id
        /// </summary>
        public virtual long? ClientId { get { return _ClientId; } set { _ClientId = value; } }
		
		private string _CompanyName;
        /// <summary>
        /// 公司名称
        /// </summary>
        public virtual string CompanyName { get { return _CompanyName; } set { _CompanyName = value; } }
		
		private long _FeeStandardId;
        /// <summary>
        /// 费用标准Id
        /// </summary>
        public virtual long FeeStandardId { get { return _FeeStandardId; } set { _FeeStandardId = value; } }
		
		private double _Money;
        /// <summary>
        /// 保障费金额
        /// </summary>
        public virtual double Money { get { return _Money; } set { _Money = value; } }
		
		private DateTime? _SendDate;
        /// <summary>
        /// 交还的日期
        /// </summary>
        public virtual DateTime? SendDate { get { return _SendDate; } set { _SendDate = value; } }
		
		private string _Sender;
        /// <summary>
        /// 退还人
        /// </summary>
        public virtual string Sender { get { return _Sender; } set { _Sender = value; } }
		
		private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get { return _Remark; } set { _Remark = value; } }
		
		private string _CreatedBy;
        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string CreatedBy { get { return _CreatedBy; } set { _CreatedBy = value; } }
		
		private DateTime _CreatedAt;
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreatedAt { get { return _CreatedAt; } set { _CreatedAt = value; } }
		
		private string _UpdatedBy;
        /// <summary>
        /// 修改人
        /// </summary>
        public virtual string UpdatedBy { get { return _UpdatedBy; } set { _UpdatedBy = value; } }
		
		private DateTime _UpdatedAt;
        /// <summary>
        /// 修改时间
        /// </summary>
        public virtual DateTime UpdatedAt { get { return _UpdatedAt; } set { _UpdatedAt = value; } }
		
		internal static XDocument MappingXml
		{
			get
			{
				XDocument document = XDocument.Parse(
					@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(GuaranteeFee).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='GuaranteeFee'
         table='`GuaranteeFee`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='ReceiveDate'
              column='`ReceiveDate`'
              />
    <property name='Receiver'
              column='`Receiver`'
              />
    <property name='ClientId'
              column='`ClientId`'
              />
    <property name='CompanyName'
              column='`CompanyName`'
              />
    <property name='FeeStandardId'
              column='`FeeStandardId`'
              />
    <property name='Money'
              column='`Money`'
              />
    <property name='SendDate'
              column='`SendDate`'
              />
    <property name='Sender'
              column='`Sender`'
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
  </class>
</hibernate-mapping>");
				return document;
			}
		}
		/// <summary>
		/// 业主表
		/// </summary>
		private Client _client;
        /// <summary>
        /// 业主表
        /// </summary>
        public virtual Client Client
		{
			get
			{
				if (_client == null && ClientId.HasValue) { _client = DataContext.Session.Get<Client>(ClientId); }
				return _client;
			}
		}

        /// <summary>
        /// 业主编号
        /// </summary>
        public virtual string ClientCode
        {
            get
            {
                return Client == null ? (string)null : Client.ClientCode;
            }
        }

        /// <summary>
        /// 业主/公司名称
        /// </summary>
        public virtual string ClientName
        {
            get
            {
                return ClientId.HasValue ? (Client == null ? (string)null : Client.FullName) : CompanyName;
            }
        }

		/// <summary>
		/// 费用标准表
		/// </summary>
		private FeeStandard _feeStandard;
        /// <summary>
        /// 费用标准表
        /// </summary>
        public virtual FeeStandard FeeStandard
		{
			get
			{
				if (_feeStandard == null) _feeStandard = DataContext.Session.Get<FeeStandard>(FeeStandardId);
				return _feeStandard;
			}
		}

        /// <summary>
        /// 费用科目
        /// </summary>
        public virtual FeeCategory FeeCategory
        {
            get
            {
                if (FeeStandard == null) return null;
                else return FeeStandard.FeeCategory;
            }
        }

        /// <summary>
        /// 费用科目
        /// </summary>
        public virtual string FeeCategoryTitle
        {
            get
            {
                return FeeCategory == null ? (string)null : FeeCategory.Title;
            }
        }

		/// <summary>
		/// 用户表
		/// </summary>
		private UserInfo _receiver;
        /// <summary>
        /// 收回交收人
        /// </summary>
        public virtual string ReceiverName
        {
            get
            {
				if (_receiver == null) _receiver = DataContext.Session.Query<UserInfo>().Where(item => item.UserName == this.Receiver).FirstOrDefault();
                return _receiver == null ? (string)null : _receiver.FullName;
            }
        }

		/// <summary>
		/// 用户表
		/// </summary>
		private UserInfo _sender;
        /// <summary>
        /// 退还交收人
        /// </summary>
        public virtual string SenderName
        {
            get
            {
				if (_sender == null) _sender = DataContext.Session.Query<UserInfo>().Where(item => item.UserName == this.Sender).FirstOrDefault();
                return _sender == null ? (string)null : _sender.FullName;
            }
        }
	}
}
