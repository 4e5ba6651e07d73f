using System;
using System.Xml.Linq;
using System.CodeDom.Compiler;

namespace Ralletra.PMS.Models
{
	[GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
	public class TempFeeIncome
	{
		private long _Id;
		public virtual long Id { get { return _Id; } set { _Id = value; } }
		
		private long? _ClientId;
		public virtual long? ClientId { get { return _ClientId; } set { _ClientId = value; } }
		
		private string _CompanyName;
		public virtual string CompanyName { get { return _CompanyName; } set { _CompanyName = value; } }
		
		private long _FeeStandardId;
		public virtual long FeeStandardId { get { return _FeeStandardId; } set { _FeeStandardId = value; } }
		
		private double _Price;
		public virtual double Price { get { return _Price; } set { _Price = value; } }
		
		private double _Amount;
		public virtual double Amount { get { return _Amount; } set { _Amount = value; } }
		
		private int _AmountType;
		public virtual int AmountType { get { return _AmountType; } set { _AmountType = value; } }
		
		private double _ReceivableMoney;
		public virtual double ReceivableMoney { get { return _ReceivableMoney; } set { _ReceivableMoney = value; } }
		
		private double _PrivilegeMoney;
		public virtual double PrivilegeMoney { get { return _PrivilegeMoney; } set { _PrivilegeMoney = value; } }
		
		private double _Money;
		public virtual double Money { get { return _Money; } set { _Money = value; } }
		
		private DateTime _StartDate;
		public virtual DateTime StartDate { get { return _StartDate; } set { _StartDate = value; } }
		
		private DateTime _EndDate;
		public virtual DateTime EndDate { get { return _EndDate; } set { _EndDate = value; } }
		
		private string _Remark;
		public virtual string Remark { get { return _Remark; } set { _Remark = value; } }
		
		private string _CreatedBy;
		public virtual string CreatedBy { get { return _CreatedBy; } set { _CreatedBy = value; } }
		
		private DateTime _CreatedAt;
		public virtual DateTime CreatedAt { get { return _CreatedAt; } set { _CreatedAt = value; } }
		
		private string _UpdatedBy;
		public virtual string UpdatedBy { get { return _UpdatedBy; } set { _UpdatedBy = value; } }
		
		private DateTime _UpdatedAt;
		public virtual DateTime UpdatedAt { get { return _UpdatedAt; } set { _UpdatedAt = value; } }
		
		private DateTime _Date;
		public virtual DateTime Date { get { return _Date; } set { _Date = value; } }
		
		internal static XDocument MappingXml
		{
			get
			{
				XDocument document = XDocument.Parse(
					@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(TempFeeIncome).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='TempFeeIncome'
         table='`TempFeeIncome`'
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
    <property name='CompanyName'
              column='`CompanyName`'
              />
    <property name='FeeStandardId'
              column='`FeeStandardId`'
              />
    <property name='Price'
              column='`Price`'
              />
    <property name='Amount'
              column='`Amount`'
              />
    <property name='AmountType'
              column='`AmountType`'
              />
    <property name='ReceivableMoney'
              column='`ReceivableMoney`'
              />
    <property name='PrivilegeMoney'
              column='`PrivilegeMoney`'
              />
    <property name='Money'
              column='`Money`'
              />
    <property name='StartDate'
              column='`StartDate`'
              />
    <property name='EndDate'
              column='`EndDate`'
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
