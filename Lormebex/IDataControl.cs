namespace Lormebex
{
    /// <summary>
    /// An exam's control that binds itself to the exam's data when the exam is opened.
    /// </summary>
    public interface IDataControl
    {
        void ConnectData(AbstractDataModule data);
    }
}
