using System.Xml.Linq;
using System.CodeDom.Compiler;

namespace Ralletra.PMS.Models
{
	[GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
	public class ClientBalance
	{
		private string _Id;
		public virtual string Id { get { return _Id; } set { _Id = value; } }
		
		private long _ClientId;
		public virtual long ClientId { get { return _ClientId; } set { _ClientId = value; } }
		
		private string _FullName;
		public virtual string FullName { get { return _FullName; } set { _FullName = value; } }
		
		private long _BuildingId;
		public virtual long BuildingId { get { return _BuildingId; } set { _BuildingId = value; } }
		
		private string _FeeCategoryTitle;
		public virtual string FeeCategoryTitle { get { return _FeeCategoryTitle; } set { _FeeCategoryTitle = value; } }
		
		private double _Money;
		public virtual double Money { get { return _Money; } set { _Money = value; } }
		
		private double _PrivilegeMoney;
		public virtual double PrivilegeMoney { get { return _PrivilegeMoney; } set { _PrivilegeMoney = value; } }
		
		private double _BalanceMoney;
		public virtual double BalanceMoney { get { return _BalanceMoney; } set { _BalanceMoney = value; } }
		
		private double _BackMoney;
		public virtual double BackMoney { get { return _BackMoney; } set { _BackMoney = value; } }
		
		private long _FeeCategoryId;
		public virtual long FeeCategoryId { get { return _FeeCategoryId; } set { _FeeCategoryId = value; } }
		
		internal static XDocument MappingXml
		{
			get
			{
				XDocument document = XDocument.Parse(
					@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(ClientBalance).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='ClientBalance'
         table='`VW_ClientBalance`'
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
    <property name='FullName'
              column='`FullName`'
              />
    <property name='BuildingId'
              column='`BuildingId`'
              />
    <property name='FeeCategoryTitle'
              column='`FeeCategoryTitle`'
              />
    <property name='Money'
              column='`Money`'
              />
    <property name='PrivilegeMoney'
              column='`PrivilegeMoney`'
              />
    <property name='BalanceMoney'
              column='`BalanceMoney`'
              />
    <property name='BackMoney'
              column='`BackMoney`'
              />
    <property name='FeeCategoryId'
              column='`FeeCategoryId`'
              />
  </class>
</hibernate-mapping>");
				return document;
			}
		}
	}
}
