using System;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Small window with a bar from 0 to 100 shown while files are downloaded; each of the
    /// Progress_value files moves it on by 100 / Progress_value.
    /// </summary>
    public partial class Progress_Form : Form
    {
        private int progressValue;

        public Progress_Form()
            : this(1)
        {
        }

        /// <summary>
        /// count is the number of files the bar stands for.
        /// </summary>
        public Progress_Form(int count)
        {
            InitializeComponent();
            progressValue = count;
        }

        /// <summary>
        /// Number of files the bar stands for.
        /// </summary>
        public int Progress_value
        {
            get { return progressValue; }
        }
    }
}
