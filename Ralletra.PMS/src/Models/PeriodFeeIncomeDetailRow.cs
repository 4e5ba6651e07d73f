namespace Ralletra.PMS.Models
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Linq;
    
    [GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class PeriodFeeIncomeDetailRow
    {
        public virtual bool Selected { get; set; }
        public virtual double FineMoney { get; set; }
        public virtual double PrivilegeMoney { get; set; }
        public virtual double FeeMoney { get; set; }
        public virtual FineDetail FineDetail { get; set; }
        public virtual double RealMoney { get; set; }
        
        #region persistent properties
    
        
        virtual public string Id
        {
            get;
            set;
        }
        
        virtual public DateTime Date
        {
            get;
            set;
        }
        
        virtual public long ClientId
        {
            get;
            set;
        }
        
        virtual public string ClientCode
        {
            get;
            set;
        }
        
        virtual public string FullName
        {
            get;
            set;
        }
        
        virtual public long BuildingId
        {
            get;
            set;
        }
        
        virtual public long FeeCategoryId
        {
            get;
            set;
        }
        
        virtual public string FeeCategoryTitle
        {
            get;
            set;
        }
        
        virtual public long FeeStandardId
        {
            get;
            set;
        }
        
        virtual public DateTime StartDate
        {
            get;
            set;
        }
        
        virtual public DateTime EndDate
        {
            get;
            set;
        }
        
        virtual public double StartNo
        {
            get;
            set;
        }
        
        virtual public double EndNo
        {
            get;
            set;
        }
        
        virtual public double Multiple
        {
            get;
            set;
        }
        
        virtual public double Loss
        {
            get;
            set;
        }
        
        virtual public double Amount
        {
            get;
            set;
        }
        
        virtual public double Price
        {
            get;
            set;
        }
        
        virtual public double Money
        {
            get;
            set;
        }
        
        virtual public long PeriodReceivableFeeId
        {
            get;
            set;
        }
        
        virtual public long RecordFeeDetailId
        {
            get;
            set;
        }
        
        #endregion
        
        
        #region Mapping
        
        internal static XDocument MappingXml
        {
            get
            {
                var result = XDocument.Parse(@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(PeriodFeeIncomeDetailRow).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='PeriodFeeIncomeDetailRow'
         table='`VW_PeriodFeeIncomeDetail`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='Date'
              column='`Date`'
              />
    <property name='ClientId'
              column='`ClientId`'
              />
    <property name='ClientCode'
              column='`ClientCode`'
              />
    <property name='FullName'
              column='`FullName`'
              />
    <property name='BuildingId'
              column='`BuildingId`'
              />
    <property name='FeeCategoryId'
              column='`FeeCategoryId`'
              />
    <property name='FeeCategoryTitle'
              column='`FeeCategoryTitle`'
              />
    <property name='FeeStandardId'
              column='`FeeStandardId`'
              />
    <property name='StartDate'
              column='`StartDate`'
              />
    <property name='EndDate'
              column='`EndDate`'
              />
    <property name='StartNo'
              column='`StartNo`'
              />
    <property name='EndNo'
              column='`EndNo`'
              />
    <property name='Multiple'
              column='`Multiple`'
              />
    <property name='Loss'
              column='`Loss`'
              />
    <property name='Amount'
              column='`Amount`'
              />
    <property name='Price'
              column='`Price`'
              />
    <property name='Money'
              column='`Money`'
              />
    <property name='PeriodReceivableFeeId'
              column='`PeriodReceivableFeeId`'
              />
    <property name='RecordFeeDetailId'
              column='`RecordFeeDetailId`'
              />
  </class>
</hibernate-mapping>");
                return result;
            }
        }
        
        #endregion
    }
    
}
