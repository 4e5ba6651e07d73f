/*
 * Links one fee receipt to one payment type by storing both ids in a row of its own, with the same
 * run-time mapping pattern as the receipt record. Both ids are plain values rather than
 * associations, so nothing here keeps a pair unique or checks that either id exists. Several rows
 * may join the same receipt.
 */
namespace Ralletra.PMS.Models
{
    using NHibernate.Type;
    using NHibernate.SqlTypes;
    using System.Reflection;
    using System.Xml.Linq;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
    public class PeriodFeeIncomePaymentType
    {
        
        public virtual long Id
        {
            get;
            set;
        }
        
        public virtual long PeriodFeeIncomeId
        {
            get;
            set;
        }
        
        public virtual long PaymentTypeId
        {
            get;
            set;
        }
        
        internal static XDocument MappingXml
        {
            get
            {
                // As in the receipt mapping, only the two id columns and the database-assigned Id
                // are saved.
                XDocument doc = XDocument.Parse("<?xml version=\'1.0\' encoding=\'utf-8\' ?>\r\n<hibernate-mapping xmlns=\'urn:nhibernate-mapping-2.2\'\r\n                   assembly=\'" 
                                + (typeof(PeriodFeeIncomePaymentType).Assembly.GetName().Name + ("\'\r\n                   namespace=\'Ralletra.PMS.Models\'\r\n                   >\r\n  <class name=\'PeriodFeeIncomePaymentType\'\r\n         table=\'`PeriodFeeIncomePaymentType`\'\r\n         >\r\n    <id name=\'Id\'\r\n        column=\'`Id`\'\r\n        >\r\n      <generator class=\'identity\'>\r\n      </generator>\r\n    </id>\r\n    <property name=\'PeriodFeeIncomeId\'\r\n              column=\'`PeriodFeeIncomeId`\'\r\n              />\r\n    <property name=\'PaymentTypeId\'\r\n              column=\'`PaymentTypeId`\'\r\n              />\r\n  </class>\r\n</hibernate-mapping>")));
                return doc;
            }
        }
        
        public PeriodFeeIncomePaymentType()
        {
        }
    }
}
