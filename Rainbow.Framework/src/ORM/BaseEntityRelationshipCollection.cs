using System;

namespace Rainbow.Framework.ORM
{
    /// <summary>
    /// 从属于某个实体的子实体集合：子成员等于父实体成员的记录
    /// </summary>
    public class BaseEntityRelationshipCollection<T> : BaseEntityCollection<T> where T : BaseEntity, new()
    {
        private BaseEntity owner;
        private BaseEntityRelationCollection relations = new BaseEntityRelationCollection();

        public BaseEntityRelationshipCollection(BaseEntity owner)
        {
            this.owner = owner;
        }

        public BaseEntityRelationCollection Relations
        {
            get { return relations; }
        }

        /// <summary>按关系加载子实体</summary>
        public new bool Fill()
        {
            BaseEntityFilterCollection filterCollection = new BaseEntityFilterCollection();
            foreach (BaseEntityRelation relation in relations)
            {
                object value = owner.GetType().GetProperty(relation.ParentMember).GetValue(owner, null);
                filterCollection.Add(new BaseEntityFilter(relation.ChildMember, value));
            }
            Filter.Clear();
            Filter.Add(filterCollection);
            return base.Fill();
        }
    }
}
