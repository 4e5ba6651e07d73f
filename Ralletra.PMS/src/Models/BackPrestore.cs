using System;
using System.Xml.Linq;
using System.CodeDom.Compiler;

namespace Ralletra.PMS.Models
{
	/// <summary>
	/// 费用退款
	/// </summary>
	[GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
	public class BackPrestore
	{
		private long _Id;
        /// <summary>
        /// 编号
        /// </summary>
        public virtual long Id { get { return _Id; } set { _Id = value; } }
		
		private long _ClientId;
        /// <summary>
        /// 业主编号
        /// </summary>
        public virtual long ClientId { get { return _ClientId; } set { _ClientId = value; } }
		
		private double _Money;
        /// <summary>
        /// 退款金额
        /// </summary>
        public virtual double Money { get { return _Money; } set { _Money = value; } }
		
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
		
		private DateTime _Date;
        /// <summary>
        /// 日期
        /// </summary>
        public virtual DateTime Date { get { return _Date; } set { _Date = value; } }
		
		internal static XDocument MappingXml
		{
			get
			{
				XDocument document = XDocument.Parse(
					@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(BackPrestore).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='BackPrestore'
         table='`BackPrestore`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='ClientId'
              column='`ClientId`'
              />
    <property name='Money'
              column='`Money`'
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
    <property name='Date'
              column='`Date`'
              />
  </class>
</hibernate-mapping>");
				return document;
			}
		}
	}
}
