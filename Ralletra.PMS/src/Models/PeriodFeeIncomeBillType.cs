/*
 * Links a fee receipt to one bill type, one row per pair, mapped at run time the same way as the
 * payment-type link. Both ids are bare numbers, so the mapping neither enforces a unique pair nor
 * loads the receipt or the bill type. A receipt with several bill types needs one row for each.
 */
namespace Ralletra.PMS.Models
{
    using NHibernate.Type;
    using NHibernate.SqlTypes;
    using System.Reflection;
    using System.Xml.Linq;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
    public class PeriodFeeIncomeBillType
    {
        
        public virtual long Id
        {
            get;
            set;
        }
        
        /// <summary>
        /// Must carry the receipt's Id after the receipt is saved, since that Id stays 0 until the
        /// identity insert runs.
        /// </summary>
        public virtual long PeriodFeeIncomeId
        {
            get;
            set;
        }
        
        public virtual long BillTypeId
        {
            get;
            set;
        }
        
        internal static XDocument MappingXml
        {
            get
            {
                System.Xml.Linq.XDocument doc = XDocument.Parse("<?xml version=\'1.0\' encoding=\'utf-8\' ?>\r\n<hibernate-mapping xmlns=\'urn:nhibernate-mapping-2.2\'\r\n                   assembly=\'" 
                                + (typeof(PeriodFeeIncomeBillType).Assembly.GetName().Name + ("\'\r\n                   namespace=\'Ralletra.PMS.Models\'\r\n                   >\r\n  <class name=\'PeriodFeeIncomeBillType\'\r\n         table=\'`PeriodFeeIncomeBillType`\'\r\n         >\r\n    <id name=\'Id\'\r\n        column=\'`Id`\'\r\n        >\r\n      <generator class=\'identity\'>\r\n      </generator>\r\n    </id>\r\n    <property name=\'PeriodFeeIncomeId\'\r\n              column=\'`PeriodFeeIncomeId`\'\r\n              />\r\n    <property name=\'BillTypeId\'\r\n              column=\'`BillTypeId`\'\r\n              />\r\n  </class>\r\n</hibernate-mapping>")));
                return doc;
            }
        }
        
        public PeriodFeeIncomeBillType()
        {
        }
    }
}
