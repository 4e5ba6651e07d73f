namespace Ralletra.PMS.Models {
    using System.Reflection;
    using System.Xml.Linq;
    using System;
    using CodeEase.Data;
    using CodeEase.Extensions;
    using CodeEase.Extensions.ObjectExtensions;
    using CodeEase.Extensions.ValidationExtensions;
    using CodeEase.Model.Mappings;
    using NHibernate;

    [System.CodeDom.Compiler.GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class PeriodReceivableFee {
        
        public virtual long Id { get; set; }
        public virtual long ClientId { get; set; }
        public virtual DateTime StartDate { get; set; }
        public virtual DateTime EndDate { get; set; }
        public virtual double Amount { get; set; }
        public virtual double Money { get; set; }
        public virtual bool IsAuto { get; set; }
        public virtual string CreatedBy { get; set; }
        public virtual DateTime CreatedAt { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime UpdatedAt { get; set; }
        public virtual long FeeStandardId { get; set; }
        public virtual double Price { get; set; }
        public virtual DateTime Date { get; set; }
        
        
        internal static XDocument MappingXml
            // ReSharper disable MethodNameNotMeaningful
        {
            get { 
                return XDocument.Parse(
                    @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(PeriodReceivableFee).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='PeriodReceivableFee'
         table='`PeriodReceivableFee`'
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
    <property name='StartDate'
              column='`StartDate`'
              />
    <property name='EndDate'
              column='`EndDate`'
              />
    <property name='Amount'
              column='`Amount`'
              />
    <property name='Money'
              column='`Money`'
              />
    <property name='IsAuto'
              column='`IsAuto`'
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
    <property name='FeeStandardId'
              column='`FeeStandardId`'
              />
    <property name='Price'
              column='`Price`'
              />
    <property name='Date'
              column='`Date`'
              />
  </class>
</hibernate-mapping>");
            }
        }
    }
}
