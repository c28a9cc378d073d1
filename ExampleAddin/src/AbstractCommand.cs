/*
 * Base for add-in commands: a subclass supplies Run, while IsEnable and Caption hold the state a
 * toolbar button copies and re-reads. IsEnable starts false, so a command stays disabled until it
 * is set or overridden.
 */
namespace ExampleAddin
{
    public abstract class AbstractCommand : ICommand
    {
        #region ICommand Members
        bool isEnable = false;
        string caption;

        /// <summary>
        /// 重写的执行函数
        /// </summary>
        public abstract void Run();

        /// <summary>
        /// 是否可用
        /// </summary>
        public virtual bool IsEnable
        {
            get { return isEnable; }
            set { isEnable = value; }
        }

        /// <summary>
        ///  命令名称
        /// </summary>
        public virtual string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        #endregion

    }

}
