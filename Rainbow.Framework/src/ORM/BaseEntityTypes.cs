using System;

namespace Rainbow.Framework.ORM
{
    /// <summary>逻辑符</summary>
    public enum BaseEntityLogicType
    {
        And,
        Or,
        NotAnd,
        NotOr,
        OR = Or
    }

    /// <summary>比较符</summary>
    public enum BaseEntityCompareType
    {
        Equal,
        NotEqual,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual,
        Blank,
        NotBlank,
        LeftLike,
        RightLike,
        Like,
        /// <summary>以指定值结尾</summary>
        End = RightLike,
        LessEqual = LessOrEqual,
        MoreEqual = GreaterOrEqual
    }

    /// <summary>排序类型</summary>
    public enum BaseEntitySortType
    {
        Default,
        ASC,
        DESC,
        Ascending = ASC
    }
}
