namespace Bradavan
{
    using System.ComponentModel;

    /// <summary>
    /// Properties of a file or folder shown in a property grid; derived classes add their own.
    /// </summary>
    [DefaultProperty("Name")]
    public class CProp
    {
        private string _name;

        [Category("File Information"),
        ReadOnly(true),
        Description("Name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public CProp()
        {
        }

        /// <summary>
        /// Takes the name from the last part of filename.
        /// </summary>
        public virtual void setfile(string filename)
        {
            Name = new CUtilitties().getfilename(filename.TrimEnd('\\', '/'));
        }
    }
}
