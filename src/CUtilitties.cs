namespace Bradavan
{
    public class CUtilitties
    {
        /// <summary>
        /// The file name with its extension: the part of path after the last '\' or '/'.
        /// </summary>
        public string getfilename(string path)
        {
            if (path == null)
                return "";
            int i = path.LastIndexOfAny(new char[] { '\\', '/' });
            return path.Substring(i + 1);
        }
    }
}
