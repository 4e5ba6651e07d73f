using System;
using System.Xml.Linq;
using System.CodeDom.Compiler;

namespace Ralletra.PMS.Models
{
	[GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
	public class SysOption
	{
		private long _Id;
		public virtual long Id { get { return _Id; } set { _Id = value; } }
		
		private string _Code;
		public virtual string Code { get { return _Code; } set { _Code = value; } }
		
		private string _Value;
		public virtual string Value { get { return _Value; } set { _Value = value; } }
		
		private string _CreatedBy;
		public virtual string CreatedBy { get { return _CreatedBy; } set { _CreatedBy = value; } }
		
		private DateTime _CreatedAt;
		public virtual DateTime CreatedAt { get { return _CreatedAt; } set { _CreatedAt = value; } }
		
		private string _UpdatedBy;
		public virtual string UpdatedBy { get { return _UpdatedBy; } set { _UpdatedBy = value; } }
		
		private DateTime _UpdatedAt;
		public virtual DateTime UpdatedAt { get { return _UpdatedAt; } set { _UpdatedAt = value; } }
		
		internal static XDocument MappingXml
		{
			get
			{
				XDocument document = XDocument.Parse(
					@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(SysOption).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='SysOption'
         table='`SysOption`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='Code'
              column='`Code`'
              />
    <property name='Value'
              column='`Value`'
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
				return document;
			}
		}
	}
}
