/*
 * Maps a client status, a titled entry with audit fields, to the ClientStatus table. Client stores
 * only its StatusId and loads the matching entry on demand through its Status property.
 */
using System;
using System.Xml.Linq;
using System.Reflection;

using Rainbow.Framework.Data;
using NHibernate.Linq;
using NHibernate;
using NHibernate.Criterion;

namespace Ralletra.PMS.Models {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
	public class ClientStatus {

		/// <summary>主键</summary>
		public virtual long Id { get; set; }
		/// <summary>状态名称</summary>
		public virtual string Title { get; set; }
		/// <summary>创建者</summary>
		public virtual string CreatedBy { get; set; }
		/// <summary>创建时间</summary>
		public virtual DateTime? CreatedAt { get; set; }
		/// <summary>更新者</summary>
		public virtual string UpdatedBy { get; set; }
		/// <summary>更新时间</summary>
		public virtual DateTime? UpdatedAt { get; set; }

		/// <summary>
		/// Parsed again on every read. The backquotes make NHibernate quote the table and column
		/// names for the database, and the assembly name comes from ClientStatus itself so the
		/// class resolves from the assembly that defines it. Id is filled by the database's
		/// identity column on insert.
		/// </summary>
		internal static XDocument MappingXml {
			get {
				var xml = @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(ClientStatus).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='ClientStatus'
         table='`ClientStatus`'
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
</hibernate-mapping>";
				return XDocument.Parse(xml);
			}
		}
	}
}
