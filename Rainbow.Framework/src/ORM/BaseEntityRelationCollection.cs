/*
 * A list of BaseEntityRelation that supports lookup, creation and removal by relation name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Rainbow.Framework.ORM
{
    [Serializable]
    public class BaseEntityRelationCollection : List<BaseEntityRelation>
    {
        public BaseEntityRelationCollection()
        { }

        public BaseEntityRelation this[string relationName]
        {
            get
            {
                BaseEntityRelation result = null;
                // Returns the first relation whose name compares equal under string.Compare, which
                // is case-sensitive and culture-aware, or null when none matches.
                foreach (BaseEntityRelation x in this)
                {
                    if (string.Compare(x.RelationName, relationName) == 0)
                    {
                        result = x;
                        break;
                    }
                }
                return result;
            }
        }

        public void Add(string relationName, string parentMember, string childMember)
        {
            base.Add(new BaseEntityRelation(relationName, parentMember, childMember));
        }

        public bool Remove(string relationName)
        {
            BaseEntityRelation relation = this[relationName];
            if (relationName != null) return base.Remove(relation);
            return false;
        }

    }
}
