/*
 * Holds one fee receipt for a client as a plain persistent record, and carries the NHibernate
 * mapping for it as XML built at run time. Every field maps one-to-one to a column of the same
 * name, so reading and saving go through an NHibernate session configured with MappingXml. The
 * class holds no logic and checks no values. Amounts are double, so sums of several money fields
 * can carry binary rounding.
 */
namespace Ralletra.PMS.Models
{
    using System;
    using NHibernate.Type;
    using NHibernate.SqlTypes;
    using System.Reflection;
    using System.Xml.Linq;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
    public class PeriodFeeIncome
    {
        
        /// <summary>
        /// Set by the database on insert through the identity generator, so it stays 0 on a new
        /// instance until the session saves it.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }
        
        /// <summary>
        /// Stored as a bare key value, not as an NHibernate association, so loading a receipt never
        /// loads the client; any join must be written in the query.
        /// </summary>
        public virtual long ClientId
        {
            get;
            set;
        }
        
        public virtual System.DateTime Date
        {
            get;
            set;
        }
        
        public virtual double FeeMoney
        {
            get;
            set;
        }
        
        public virtual double Money
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each Enabled flag and its amount are separate columns that the mapping does not tie
        /// together, so an amount can be stored while its flag is false; code that totals the
        /// receipt must check the flag itself.
        /// </summary>
        public virtual bool EnabledPrivilege
        {
            get;
            set;
        }
        
        public virtual double PrivilegeMoney
        {
            get;
            set;
        }
        
        public virtual bool EnabledBalance
        {
            get;
            set;
        }
        
        public virtual double BalanceMoney
        {
            get;
            set;
        }
        
        public virtual bool EnabledPrestore
        {
            get;
            set;
        }
        
        public virtual double PrestoreMoney
        {
            get;
            set;
        }
        
        public virtual double FineMoney
        {
            get;
            set;
        }
        
        public virtual string Remark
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
        
        public virtual bool AutoGenerate
        {
            get;
            set;
        }
        
        /// <summary>
        /// Only a stored flag: the mapping has no where filter, so queries return rows with Deleted
        /// set unless they test it.
        /// </summary>
        public virtual bool Deleted
        {
            get;
            set;
        }
        
        /// <summary>
        /// Parses a fresh document on every read, so a caller may change the result without
        /// affecting later callers; a property added to the class is saved only once it is also
        /// added to this string.
        /// </summary>
        internal static XDocument MappingXml
        {
            get
            {
                // The assembly name is read from the class's own assembly, so the mapping finds
                // the class under whatever name that assembly is built with; backticks make
                // NHibernate quote each name for the database dialect.
                System.Xml.Linq.XDocument doc = XDocument.Parse("<?xml version=\'1.0\' encoding=\'utf-8\' ?>\r\n<hibernate-mapping xmlns=\'urn:nhibernate-mapping-2.2\'\r\n                   assembly=\'" 
                                + (typeof(PeriodFeeIncome).Assembly.GetName().Name + ("\'\r\n                   namespace=\'Ralletra.PMS.Models\'\r\n                   >\r\n  <class name=\'PeriodFeeIncome\'\r\n         table=\'`PeriodFeeIncome`\'\r\n         >\r\n    <id name=\'Id\'\r\n        column=\'`Id`\'\r\n        >\r\n      <generator class=\'identity\'>\r\n      </generator>\r\n    </id>\r\n    <property name=\'ClientId\'\r\n              column=\'`ClientId`\'\r\n              />\r\n    <property name=\'Date\'\r\n              column=\'`Date`\'\r\n              />\r\n    <property name=\'FeeMoney\'\r\n              column=\'`FeeMoney`\'\r\n              />\r\n    <property name=\'Money\'\r\n              column=\'`Money`\'\r\n              />\r\n    <property name=\'EnabledPrivilege\'\r\n              column=\'`EnabledPrivilege`\'\r\n              />\r\n    <property name=\'PrivilegeMoney\'\r\n              column=\'`PrivilegeMoney`\'\r\n              />\r\n    <property name=\'EnabledBalance\'\r\n              column=\'`EnabledBalance`\'\r\n              />\r\n    <property name=\'BalanceMoney\'\r\n              column=\'`BalanceMoney`\'\r\n              />\r\n    <property name=\'EnabledPrestore\'\r\n              column=\'`EnabledPrestore`\'\r\n              />\r\n    <property name=\'PrestoreMoney\'\r\n              column=\'`PrestoreMoney`\'\r\n              />\r\n    <property name=\'FineMoney\'\r\n              column=\'`FineMoney`\'\r\n              />\r\n    <property name=\'Remark\'\r\n              column=\'`Remark`\'\r\n              />\r\n    <property name=\'CreatedBy\'\r\n              column=\'`CreatedBy`\'\r\n              />\r\n    <property name=\'CreatedAt\'\r\n              column=\'`CreatedAt`\'\r\n              />\r\n    <property name=\'UpdatedBy\'\r\n              column=\'`UpdatedBy`\'\r\n              />\r\n    <property name=\'UpdatedAt\'\r\n              column=\'`UpdatedAt`\'\r\n              />\r\n    <property name=\'AutoGenerate\'\r\n              column=\'`AutoGenerate`\'\r\n              />\r\n    <property name=\'Deleted\'\r\n              column=\'`Deleted`\'\r\n              />\r\n  </class>\r\n</hibernate-mapping>")));
                return doc;
            }
        }
        
        /// <summary>
        /// NHibernate needs a parameterless constructor to create instances when it loads rows.
        /// </summary>
        public PeriodFeeIncome()
        {
        }
    }
}
