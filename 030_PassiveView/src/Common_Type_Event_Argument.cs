/*
 * Defines the payloads carried by events: each EventArgs subclass wraps one value (a name, a
 * double or a selection flag) or an old/new name pair, all set through its constructor. Message
 * pairs text with a MESSAGE_TYPE. None of these types does more than store and hand back what it
 * receives.
 */
using BasicOperations;
using System;

namespace PassiveView
{
    /// <summary>
    /// 选中某类具有名称的对象
    /// </summary>
    public class SelectionByNameEventArgs : EventArgs
    {
        /// <summary>
        /// Public and writable, so any code holding this instance can replace the name after
        /// construction.
        /// </summary>
        public string name;
        public SelectionByNameEventArgs(string name)
        {
            this.name = name;
        }
    }

    /// <summary>
    /// 选中某类具有Double类型数据的对象
    /// </summary>
    public class SelectionByDoubleEventArgs : EventArgs
    {
        /// <summary>
        /// Like name and select, this is a plain public field rather than a property.
        /// </summary>
        public double data;
        public SelectionByDoubleEventArgs(double data)
        {
            this.data = data;
        }
    }

    /// <summary>
    /// 选中某类对象或取消某类对象
    /// </summary>
    public class SelectionOrNotEventArgs : EventArgs
    {
        public bool select;
        public SelectionOrNotEventArgs(bool sel)
        {
            select = sel;
        }
    }

    /// <summary>
    /// 改变元素的名称
    /// </summary>
    public class ElementNameChangeEventArgs : EventArgs
    {
        //原元素名称
        private string old_name;

        //新元素名称
        private string new_name;

        public ElementNameChangeEventArgs(string oldName, string newName)
        {
            this.old_name = oldName;
            this.new_name = newName;
        }

        /// <summary>
        /// Unlike the other argument classes, both names sit behind properties with public setters,
        /// so they stay changeable after construction.
        /// </summary>
        public string Old_name
        {
            get
            {
                return old_name;
            }

            set
            {
                old_name = value;
            }
        }

        public string New_name
        {
            get
            {
                return new_name;
            }

            set
            {
                new_name = value;
            }
        }
    }

    /// <summary>
    /// 信息
    /// 包含两部分信息
    /// （1）字符串：信息的内容
    /// （2）类型：分为错误和正确两类
    /// </summary>
    public struct Message
    {
        /// <summary>
        /// 表示信息的内容
        /// </summary>
        public string message;

        /// <summary>
        /// 表示信息的类型
        /// </summary>
        public MESSAGE_TYPE type;

        /// <summary>
        /// Message 类型变量的构造函数
        /// </summary>
        /// <param name="m">消息内容</param>
        /// <param name="t">消息类型</param>
        public Message(string m, MESSAGE_TYPE t)
        {
            message = m;
            type = t;
        }
    }
}
