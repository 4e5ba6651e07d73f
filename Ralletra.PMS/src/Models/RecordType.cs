using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Linq;


namespace Ralletra.PMS.Models
{
        /// <summary>
    /// 類型名稱: RecordType
    /// 對應資料表: RecordType
    /// 其他資訊: represents a table row stored in the database.
    /// </summary>
    [GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]    
    public class RecordType
    {
        private long id;
        public virtual long Id
        {
            get { return id; }
            set { id = value; }
        }

        private string title;
        public virtual string Title
        {
            get { return title; }
            set { title = value; }
        }

        private string createdBy;
        public virtual string CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        private Nullable<DateTime> createdAt;
        public virtual Nullable<DateTime> CreatedAt
        {
            get { return createdAt; }
            set { createdAt = value; }
        }

        private string updatedBy;
        public virtual string UpdatedBy
        {
            get { return updatedBy; }
            set { updatedBy = value; }
        }

        private Nullable<DateTime> updatedAt;
        public virtual Nullable<DateTime> UpdatedAt
        {
            get { return updatedAt; }
            set { updatedAt = value; }
        }

        /// <summary>
        /// User-accessible mapping XML document that represents this class. Edit
        /// this content to change how this class maps to the database.
        /// </summary>
        internal static XDocument MappingXml {
            get {
                XDocument result =  XDocument.Parse(@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(RecordType).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='RecordType'
         table='`RecordType`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='Title'
              column='`Title`'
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
  </class>
</hibernate-mapping>");
                return result;
            }
        }
    }
}
