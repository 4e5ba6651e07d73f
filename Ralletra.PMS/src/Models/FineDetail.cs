/*
 * Records one late fine, with the day it starts, its day count, its rate, its amount and whether
 * it has been paid, and maps these fields to the FineDetail table at run time. The record links to
 * its parent only through a bare id value. The mapping does not compute or check any field from
 * another, so day count, rate and amount agree only if the code that fills them keeps them in
 * step.
 */
namespace Ralletra.PMS.Models
{
    using System;
    using NHibernate.Type;
    using NHibernate.SqlTypes;
    using System.Reflection;
    using System.Xml.Linq;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
    public class FineDetail
    {
        
        public virtual long Id
        {
            get;
            set;
        }
        
        /// <summary>
        /// A plain id column with no association, so loading a fine does not load the record it
        /// names.
        /// </summary>
        public virtual long PeriodFeeIncomeDetailId
        {
            get;
            set;
        }
        
        public virtual System.DateTime FineStartDate
        {
            get;
            set;
        }
        
        /// <summary>
        /// Mapped as a whole number of days with no bound set here, so zero or negative values are
        /// saved as given.
        /// </summary>
        public virtual int FineDays
        {
            get;
            set;
        }
        
        public virtual double FinePercent
        {
            get;
            set;
        }
        
        public virtual double FineMoney
        {
            get;
            set;
        }
        
        /// <summary>
        /// Stored as a flag only; changing it does not change FineMoney or any other column.
        /// </summary>
        public virtual bool Paid
        {
            get;
            set;
        }
        
        public virtual string CreatedBy
        {
            get;
            set;
        }
        
        public virtual System.DateTime CreatedAt
        {
            get;
            set;
        }
        
        public virtual string UpdatedBy
        {
            get;
            set;
        }
        
        public virtual System.DateTime UpdatedAt
        {
            get;
            set;
        }
        
        internal static XDocument MappingXml
        {
            get
            {
                // Builds a fresh document on each read. The audit columns CreatedBy through
                // UpdatedAt are saved like any other field, so setting them is up to the caller.
                System.Xml.Linq.XDocument doc = XDocument.Parse("<?xml version=\'1.0\' encoding=\'utf-8\' ?>\r\n<hibernate-mapping xmlns=\'urn:nhibernate-mapping-2.2\'\r\n                   assembly=\'" 
                                + (typeof(FineDetail).Assembly.GetName().Name + ("\'\r\n                   namespace=\'Ralletra.PMS.Models\'\r\n                   >\r\n  <class name=\'FineDetail\'\r\n         table=\'`FineDetail`\'\r\n         >\r\n    <id name=\'Id\'\r\n        column=\'`Id`\'\r\n        >\r\n      <generator class=\'identity\'>\r\n      </generator>\r\n    </id>\r\n    <property name=\'PeriodFeeIncomeDetailId\'\r\n              column=\'`PeriodFeeIncomeDetailId`\'\r\n              />\r\n    <property name=\'FineStartDate\'\r\n              column=\'`FineStartDate`\'\r\n              />\r\n    <property name=\'FineDays\'\r\n              column=\'`FineDays`\'\r\n              />\r\n    <property name=\'FinePercent\'\r\n              column=\'`FinePercent`\'\r\n              />\r\n    <property name=\'FineMoney\'\r\n              column=\'`FineMoney`\'\r\n              />\r\n    <property name=\'Paid\'\r\n              column=\'`Paid`\'\r\n              />\r\n    <property name=\'CreatedBy\'\r\n              column=\'`CreatedBy`\'\r\n              />\r\n    <property name=\'CreatedAt\'\r\n              column=\'`CreatedAt`\'\r\n              />\r\n    <property name=\'UpdatedBy\'\r\n              column=\'`UpdatedBy`\'\r\n              />\r\n    <property name=\'UpdatedAt\'\r\n              column=\'`UpdatedAt`\'\r\n              />\r\n  </class>\r\n</hibernate-mapping>")));
                return doc;
            }
        }
        
        public FineDetail()
        {
        }
    }
}
