/*
 * Maps a building row to the quoted Building table for NHibernate, and the database generates Id
 * on insert. Unlike the other models, the audit dates and AreaId are non-nullable. A new Building
 * therefore holds DateTime.MinValue and 0 in those fields until they are set, and those are the
 * values saved if nothing assigns them.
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
	public class Building {

		/// <summary>主键</summary>
		public virtual long Id { get; set; }
		/// <summary>楼宇名称</summary>
		public virtual string Title { get; set; }
		/// <summary>楼宇描述</summary>
		public virtual string Remark { get; set; }
		/// <summary>创建者</summary>
		public virtual string CreatedBy { get; set; }
		/// <summary>创建时间</summary>
		public virtual DateTime CreatedAt { get; set; }
		/// <summary>修改者</summary>
		public virtual string UpdatedBy { get; set; }
		/// <summary>修改时间</summary>
		public virtual DateTime UpdatedAt { get; set; }
		/// <summary>所属区域</summary>
		public virtual long AreaId { get; set; }

		/// <summary>
		/// Rebuilt and parsed on each read. Because of the identity generator, Id stays 0 before
		/// the first save and is assigned by the database at insert.
		/// </summary>
		internal static XDocument MappingXml {
			get {
				var xml = @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(Building).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='Building'
         table='`Building`'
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
    <property name='Remark'
              column='`Remark`'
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
    <property name='AreaId'
              column='`AreaId`'
              />
  </class>
</hibernate-mapping>";
				return XDocument.Parse(xml);
			}
		}
	}
}
