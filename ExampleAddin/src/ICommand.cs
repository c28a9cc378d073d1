namespace ExampleAddin
{
    /// <summary>
    ///  接口
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// The host only turns AbstractCommand subclasses into buttons, not other implementers of
        /// this interface.
        /// </summary>
        void Run();
    }

}
