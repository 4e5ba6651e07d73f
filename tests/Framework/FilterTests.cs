/*
 * Checks how filter objects become a SQL condition string plus an ordered list of values, where
 * each {n} placeholder indexes that list. Filters sit in collections and collections in a group.
 * Each item's LogicType is the word that joins it to the item before it. The first item in a group
 * or collection is written without one.
 */
using System.Collections.Generic;
using Rainbow.Framework.ORM;
using Rainbow.Framework.WorkFlow;
using Xunit;

namespace Ralletra.Tests.Framework
{
    public class FilterTests : SQLiteDatabaseTest
    {
        [Fact]
        public void AFilterGroupBecomesTheConditionAndValuesTheDataServicesExpect()
        {
            BaseEntityFilterGroup group = new BaseEntityFilterGroup();
            BaseEntityFilterCollection first = new BaseEntityFilterCollection();
            first.Add(new BaseEntityFilter(WorkFlowStep.ActorID_Member, "u1"));
            // Blank takes no value and adds no placeholder, so the status value below becomes {1}.
            // It reads a null column as empty.
            first.Add(new BaseEntityFilter(WorkFlowStep.Remark_Member, null, BaseEntityCompareType.Blank));
            // The Or joins this filter to the two before it with no brackets, so the string keeps
            // plain AND/OR precedence. The assertion expects End to be stored in values as the
            // number 3.
            first.Add(new BaseEntityFilter(WorkFlowStep.Status_Member, WorkFlowStepStatus.End, BaseEntityCompareType.NotEqual) { LogicType = BaseEntityLogicType.Or });
            group.Add(first);
            BaseEntityFilterCollection second = new BaseEntityFilterCollection();
            second.LogicType = BaseEntityLogicType.Or;
            // LeftLike puts the value first and appends '%', so this matches step names starting
            // with the value. Like Blank, it wraps the column in ISNULL.
            second.Add(new BaseEntityFilter("stepName", "审", BaseEntityCompareType.LeftLike));
            group.Add(second);

            List<object> values = new List<object>();
            string filter = group.GetFilter(new WorkFlowStep(), values);

            Assert.Equal("(actorID={0} AND ISNULL(remark,'') = '' OR status<>{1}) OR (ISNULL(stepName,'') LIKE {2}+'%')", filter);
            Assert.Equal(new object[] { "u1", 3, "审" }, values.ToArray());
        }

        [Fact]
        public void EmptyPartsAreLeftOutAndANegatedFilterJoinsWithItsOperatorFirst()
        {
            BaseEntityFilterCollection onlyGroup = new BaseEntityFilterCollection();
            // An empty nested collection adds nothing: the expected string has no empty brackets
            // and no stray operator for it.
            onlyGroup.Group.Add(new BaseEntityFilterCollection());
            BaseEntityFilterCollection inner = new BaseEntityFilterCollection();
            inner.Add(new BaseEntityFilter(WorkFlowStep.ActorID_Member, "u1"));
            // NotAnd is written as AND NOT in front of the column comparison.
            inner.Add(new BaseEntityFilter(WorkFlowStep.Remark_Member, "x") { LogicType = BaseEntityLogicType.NotAnd });
            onlyGroup.Group.Add(inner);

            Assert.Equal("((actorID={0} AND NOT remark={1}))", onlyGroup.GetFilter(new WorkFlowStep(), new List<object>()));
        }
    }
}
