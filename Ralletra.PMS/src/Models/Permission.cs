/*
 * Maps a permission row to the Permission table through MappingXml. It adds two members that
 * NHibernate does not map: Authorised, a flag that exists only in memory, and Controls, which
 * splits ControlName into separate names for the forms that use it.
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
	public class Permission {

		/// <summary>主键</summary>
		public virtual long Id { get; set; }
		/// <summary>权限名称</summary>
		public virtual string Title { get; set; }
		/// <summary>父节点</summary>
		public virtual int? ParentId { get; set; }
		/// <summary>是否有操作</summary>
		public virtual bool? IsPermission { get; set; }
		/// <summary>是否可见</summary>
		public virtual bool? IsVsible { get; set; }
		/// <summary>关联表单名称</summary>
		public virtual string FormName { get; set; }
		/// <summary>关联控件名称</summary>
		public virtual string ControlName { get; set; }
		/// <summary>排序</summary>
		public virtual int? SortOrder { get; set; }

		/// <summary>
		/// Built and parsed on each read, with the assembly name taken from Permission itself.
		/// IsVsible is spelled the same way in the property and the column, so renaming only one of
		/// them breaks the mapping.
		/// </summary>
		internal static XDocument MappingXml {
			get {
				var xml = @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(Permission).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='Permission'
         table='`Permission`'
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
    <property name='ParentId'
              column='`ParentId`'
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
  </class>
</hibernate-mapping>";
				return XDocument.Parse(xml);
			}
		}

		/// <summary>
		/// Not in the mapping, so it is never loaded or saved. It is false on every freshly loaded
		/// entry and holds only what callers set in memory.
		/// </summary>
		public virtual bool Authorised { get; set; }

		public virtual string[] Controls {
			get {
				// Splits on commas with no trimming and no removal of empty entries. For example,
				// "a,b" gives ["a","b"], while "a, b" gives ["a"," b"]. A null ControlName throws
				// NullReferenceException.
				return ControlName.Split(',');
			}
		}
	}
}
