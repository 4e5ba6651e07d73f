/*
 * Holds one line of a prepayment: an optional fee category, an optional date range, an amount, a
 * discount, a balance and a price, all mapped to the PrestoreDetail table at run time. Rows join
 * their prepayment only through the PrestoreId value. One property, FeeCategoryTitle, sits outside
 * the mapping and exists only in memory.
 */
namespace Ralletra.PMS.Models
{
    using System;
    using NHibernate.Type;
    using NHibernate.SqlTypes;
    using System.Reflection;
    using System.Xml.Linq;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
    public class PrestoreDetail
    {
        
        public virtual long Id
        {
            get;
            set;
        }
        
        public virtual long PrestoreId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable, so a row may have no category; the column then holds NULL, and the value reads
        /// back as null rather than 0.
        /// </summary>
        public virtual System.Nullable<long> FeeCategoryId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Both dates are nullable and independent; nothing here requires EndDate to follow
        /// StartDate or both to be set together.
        /// </summary>
        public virtual System.Nullable<System.DateTime> StartDate
        {
            get;
            set;
        }
        
        public virtual System.Nullable<System.DateTime> EndDate
        {
            get;
            set;
        }
        
        public virtual double Money
        {
            get;
            set;
        }
        
        public virtual double PrivilegeMoney
        {
            get;
            set;
        }
        
        public virtual double BalanceMoney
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
        
        /// <summary>
        /// Declared after the audit fields but mapped like the rest; the mapping does not derive
        /// Money from it or the reverse.
        /// </summary>
        public virtual double Price
        {
            get;
            set;
        }
        
        internal static XDocument MappingXml
        {
            get
            {
                // Lists every property except FeeCategoryTitle, so a new property must also be
                // added to this string or it will not be saved.
                System.Xml.Linq.XDocument doc = XDocument.Parse("<?xml version=\'1.0\' encoding=\'utf-8\' ?>\r\n<hibernate-mapping xmlns=\'urn:nhibernate-mapping-2.2\'\r\n                   assembly=\'" 
                                + (typeof(PrestoreDetail).Assembly.GetName().Name + ("\'\r\n                   namespace=\'Ralletra.PMS.Models\'\r\n                   >\r\n  <class name=\'PrestoreDetail\'\r\n         table=\'`PrestoreDetail`\'\r\n         >\r\n    <id name=\'Id\'\r\n        column=\'`Id`\'\r\n        >\r\n      <generator class=\'identity\'>\r\n      </generator>\r\n    </id>\r\n    <property name=\'PrestoreId\'\r\n              column=\'`PrestoreId`\'\r\n              />\r\n    <property name=\'FeeCategoryId\'\r\n              column=\'`FeeCategoryId`\'\r\n              />\r\n    <property name=\'StartDate\'\r\n              column=\'`StartDate`\'\r\n              />\r\n    <property name=\'EndDate\'\r\n              column=\'`EndDate`\'\r\n              />\r\n    <property name=\'Money\'\r\n              column=\'`Money`\'\r\n              />\r\n    <property name=\'PrivilegeMoney\'\r\n              column=\'`PrivilegeMoney`\'\r\n              />\r\n    <property name=\'BalanceMoney\'\r\n              column=\'`BalanceMoney`\'\r\n              />\r\n    <property name=\'CreatedBy\'\r\n              column=\'`CreatedBy`\'\r\n              />\r\n    <property name=\'CreatedAt\'\r\n              column=\'`CreatedAt`\'\r\n              />\r\n    <property name=\'UpdatedBy\'\r\n              column=\'`UpdatedBy`\'\r\n              />\r\n    <property name=\'UpdatedAt\'\r\n              column=\'`UpdatedAt`\'\r\n              />\r\n    <property name=\'Price\'\r\n              column=\'`Price`\'\r\n              />\r\n  </class>\r\n</hibernate-mapping>")));
                return doc;
            }
        }
        
        /// <summary>
        /// Not in the mapping, so NHibernate neither saves nor loads it; it is null on a loaded row
        /// until other code fills it, and any value set is lost on the next load.
        /// </summary>
        public virtual string FeeCategoryTitle
        {
            get;
            set;
        }
        
        /// <summary>
        /// Parameterless constructor that NHibernate uses when it builds instances from rows.
        /// </summary>
        public PrestoreDetail()
        {
        }
    }
}
