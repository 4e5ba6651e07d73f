/*
 * Holds one prepayment from a client, with its date, total amount, remark, audit fields and an
 * AutoGenerate flag, and maps it to the Prestore table at run time. Its breakdown is kept in
 * PrestoreDetail rows that carry this record's Id as a bare value. The mapping declares no
 * collection, so loading a prepayment never loads its details, and saving it never saves them.
 */
namespace Ralletra.PMS.Models
{
    using System;
    using NHibernate.Type;
    using NHibernate.SqlTypes;
    using System.Reflection;
    using System.Xml.Linq;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
    public class Prestore
    {
        
        /// <summary>
        /// Assigned by the identity insert, so detail rows can take it as PrestoreId only after
        /// this record is saved.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }
        
        public virtual System.DateTime Date
        {
            get;
            set;
        }
        
        public virtual long ClientId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Kept apart from the amounts in the details; nothing here makes it equal their sum.
        /// </summary>
        public virtual double Money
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
        
        /// <summary>
        /// Saved as given; its value has no effect inside this class or its mapping.
        /// </summary>
        public virtual bool AutoGenerate
        {
            get;
            set;
        }
        
        internal static XDocument MappingXml
        {
            get
            {
                // Returns a new parse on each read. The assembly name is joined in so the class is
                // found in whatever assembly holds it.
                System.Xml.Linq.XDocument doc = XDocument.Parse("<?xml version=\'1.0\' encoding=\'utf-8\' ?>\r\n<hibernate-mapping xmlns=\'urn:nhibernate-mapping-2.2\'\r\n                   assembly=\'" 
                                + (typeof(Prestore).Assembly.GetName().Name + ("\'\r\n                   namespace=\'Ralletra.PMS.Models\'\r\n                   >\r\n  <class name=\'Prestore\'\r\n         table=\'`Prestore`\'\r\n         >\r\n    <id name=\'Id\'\r\n        column=\'`Id`\'\r\n        >\r\n      <generator class=\'identity\'>\r\n      </generator>\r\n    </id>\r\n    <property name=\'Date\'\r\n              column=\'`Date`\'\r\n              />\r\n    <property name=\'ClientId\'\r\n              column=\'`ClientId`\'\r\n              />\r\n    <property name=\'Money\'\r\n              column=\'`Money`\'\r\n              />\r\n    <property name=\'Remark\'\r\n              column=\'`Remark`\'\r\n              />\r\n    <property name=\'CreatedBy\'\r\n              column=\'`CreatedBy`\'\r\n              />\r\n    <property name=\'CreatedAt\'\r\n              column=\'`CreatedAt`\'\r\n              />\r\n    <property name=\'UpdatedBy\'\r\n              column=\'`UpdatedBy`\'\r\n              />\r\n    <property name=\'UpdatedAt\'\r\n              column=\'`UpdatedAt`\'\r\n              />\r\n    <property name=\'AutoGenerate\'\r\n              column=\'`AutoGenerate`\'\r\n              />\r\n  </class>\r\n</hibernate-mapping>")));
                return doc;
            }
        }
        
        public Prestore()
        {
        }
    }
}
