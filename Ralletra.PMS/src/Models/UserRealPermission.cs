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
    public class UserRealPermission {
        private bool? _isAuthorised = null;

        public virtual string Id { get; set; }
        public virtual long UserId { get; set; }
        public virtual long PermissionId { get; set; }
        public virtual string Title { get; set; }
        public virtual bool IsPermission { get; set; }
        public virtual bool IsVsible { get; set; }
        public virtual string FormName { get; set; }
        public virtual string ControlName { get; set; }
        public virtual int SortOrder { get; set; }
        public virtual bool Authorised { get; set; }
        public virtual long? ParentId { get; set; }
        
        
        internal static XDocument MappingXml
            // ReSharper disable MethodNameNotMeaningful
        {
            get { 
                return XDocument.Parse(
                    @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(UserRealPermission).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='UserRealPermission'
         table='`VW_UserRealPermission`'
         dynamic-update='true'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='UserId'
              column='`UserId`'
              />
    <property name='PermissionId'
              column='`PermissionId`'
              />
    <property name='Title'
              column='`Title`'
              />
    <property name='IsPermission'
              column='`IsPermission`'
              />
    <property name='IsVsible'
              column='`IsVsible`'
              />
    <property name='FormName'
              column='`FormName`'
              />
    <property name='ControlName'
              column='`ControlName`'
              />
    <property name='SortOrder'
              column='`SortOrder`'
              />
    <property name='Authorised'
              column='`Authorised`'
              />
    <property name='ParentId'
              column='`ParentId`'
              />
  </class>
</hibernate-mapping>");
            }
        }

        public virtual string[] Controls
        {
            get { return String.Format("{0}", ControlName).Split(','); }
        }

        public virtual bool IsAuthorised
        {
            get
            {
                if(_isAuthorised == null) _isAuthorised = Authorised;
                return (bool) _isAuthorised;
            }
            set { _isAuthorised = value; }
        }
    }
}
