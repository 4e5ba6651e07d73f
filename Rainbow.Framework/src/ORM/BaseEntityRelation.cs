using System;

namespace Rainbow.Framework.ORM
{
    /// <summary>实体关系：父实体成员 = 子实体成员
    /// </summary>
    [Serializable]
    public class BaseEntityRelation
    {
        private string relationName;
        private string parentMember;
        private string childMember;

        public BaseEntityRelation(string relationName, string parentMember, string childMember)
        {
            this.relationName = relationName;
            this.parentMember = parentMember;
            this.childMember = childMember;
        }

        public string RelationName
        {
            get { return relationName; }
        }

        public string ParentMember
        {
            get { return parentMember; }
        }

        public string ChildMember
        {
            get { return childMember; }
        }
    }
}
