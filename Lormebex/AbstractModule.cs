using System;
using System.Windows.Forms;

namespace Lormebex
{
    /// <summary>
    /// One exam: a control showing its pages, paired with the data module that holds its values.
    /// </summary>
    public abstract class AbstractModule : IDisposable
    {
        protected Control control;
        protected AbstractDataModule data;

        public Control Control
        {
            get { return control; }
            set { control = value; }
        }

        public AbstractDataModule Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Reads all the exam's pages into Data.
        /// </summary>
        public abstract void GetData();

        /// <summary>
        /// Fills all the exam's pages from Data.
        /// </summary>
        public abstract void SetData();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Public, because the exams override it as public and call it from their finally blocks.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            if (disposing && control != null)
                control.Dispose();
        }
    }
}
