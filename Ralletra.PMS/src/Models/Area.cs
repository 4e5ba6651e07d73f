using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using Iesi.Collections.Generic;

using NHibernate.Linq;


namespace Ralletra.PMS.Models
{
    [GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class Area
    {
        private long id;
        private string address;
        private string title;
        private System.Nullable<System.DateTime> createdAt;
        private string createdBy;
        private string phone;
        private string remark;
        private System.Nullable<System.DateTime> updatedAt;
        private string updatedBy;

        public virtual IEnumerable<Building> Buildings { get { return DatabaseFactory.Current.Session.Query<Building>().Where(item => item.AreaId == Id); } }


        public virtual long Id
        {
            get { return id; }
            set { id = value; }
        }
        public virtual string Address
        {
            get { return address; }
            set { address = value; }
        }
        public virtual string Title
        {
            get { return title; }
            set { title = value; }
        }
        public virtual System.Nullable<System.DateTime> CreatedAt
        {
            get { return createdAt; }
            set { createdAt = value; }
        }
        public virtual string CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public virtual string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        public virtual string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public virtual System.Nullable<System.DateTime> UpdatedAt
        {
            get { return updatedAt; }
            set { updatedAt = value; }
        }
        public virtual string UpdatedBy
        {
            get { return updatedBy; }
            set { updatedBy = value; }
        }

        internal static XDocument MappingXml
        {
            get
            {
                XDocument doc = XDocument.Parse(
                                        @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(Area).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='Area'
         table='`Area`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='Address'
              column='`Address`'
              />
    <property name='Title'
              column='`Title`'
              />
    <property name='CreatedAt'
              column='`CreatedAt`'
              />
    <property name='CreatedBy'
              column='`CreatedBy`'
              />
    <property name='Phone'
              column='`Phone`'
              />
    <property name='Remark'
              column='`Remark`'
              />
    <property name='UpdatedAt'
              column='`UpdatedAt`'
              />
    <property name='UpdatedBy'
              column='`UpdatedBy`'
              />
  </class>
</hibernate-mapping>");

                return doc;
            }
        }
    }
}
