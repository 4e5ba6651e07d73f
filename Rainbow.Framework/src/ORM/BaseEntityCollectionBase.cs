/*
 * Entity list with a cursor: Position marks the current entity, the Move methods shift it, and
 * Current returns the entity there. Reads clamp the stored position into range, while writes store
 * the raw value and raise PositionChanged.
 */
using System;
using System.Collections.Generic;

namespace Rainbow.Framework.ORM
{
    /// <summary>
    /// Rainbow.Framework.ORM.BaseEntityCollectionBase 的摘要说明。
    /// </summary>
    public class BaseEntityCollectionBase : List<BaseEntity>
    {
        /// <summary>
        /// 位置变化
        /// </summary>
        public event EventHandler PositionChanged;

        /// <summary>
        /// Raw cursor value; it may hold an out-of-range number until the getter next clamps it.
        /// </summary>
        private int _position;

        /// <summary>
        /// 判断当前实体位置
        ///     如范围不正确，修正之
        /// </summary>
        /// <returns>当前实体位置</returns>
        public int Position
        {
            get
            {
                // Clamp order matters: with Count 0 the value becomes -1, then 0, then Count-1, so
                // an empty list reports -1. With Count 3, a stored 5 reads as 2 and a stored -4
                // reads as 0.
                if (this.Count == 0) _position = -1; //不存在
                if (_position < 0) _position = 0; //第一个
                if (_position >= Count) _position = Count - 1; //最后个
                return _position;
            }
            set
            {
                _position = value;
                // Raised on every assignment, even when the value is unchanged or out of range.
                OnPositionChanged();
            }
        }

        /// <summary>
        /// 位置变化时,响应事件方法
        /// </summary>
        protected void OnPositionChanged()
        {
            if (PositionChanged != null)
                PositionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 集合的第一个成员
        /// </summary>
        public void MoveFirst()
        {
            Position = 0;
        }

        /// <summary>
        /// 集合的成员--如果有多的话
        /// </summary>
        public void MovePrevious()
        {
            // Reads the clamped value first, so at position 0 this stores -1 and raises the event,
            // while Position still reads 0.
            Position -= 1;
        }

        /// <summary>
        /// 集合的下一个成员
        /// </summary>
        public void MoveNext()
        {
            Position += 1;
        }

        /// <summary>
        /// 集合的最后一个成员
        /// </summary>
        public void MoveLast()
        {
            Position = Count - 1;
        }

        /// <summary>
        /// 集合的当前成员，如果集合中不存在实体对象，则返回 null
        /// </summary>
        public BaseEntity Current
        {
            get
            {
                // Avoids indexing with the -1 that Position reports for an empty list.
                if (this.Count == 0) return null;
                return this[Position];
            }
        }
    }
}
