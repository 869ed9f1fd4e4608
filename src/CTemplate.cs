/*
 * Loads two HTML page templates from the startup folder and splits each into the lines before and
 * after a marker comment, so callers can wrap generated content between them. The constructor and
 * RefreshTemplates both go through ReadTemplates, which first calls CheckTemplates. That step
 * rewrites a template from built-in defaults when it is missing or has no marker, first saving an
 * invalid file as a _broken copy. The four lists are filled only by ReadTemplates and are handed
 * out only as copies by the two getters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Bradavan
{
    public class CTemplate
    {
        /// <summary>
        /// Lines of maintemplate.htm above the GalleryMain marker line; the marker line itself is
        /// kept in neither list.
        /// </summary>
        private List<string> mainbeforetag;
        /// <summary>
        /// Lines after the marker line, up to end of file.
        /// </summary>
        private List<string> mainaftertag;
        /// <summary>
        /// Same split for pagestemplate.htm around the GalleryPages marker.
        /// </summary>
        private List<string> pagesbeforetag;
        private List<string> pagesaftertag;

        public CTemplate()
        {
            mainbeforetag = new List<string>();
            mainaftertag = new List<string>();
            pagesbeforetag = new List<string>();
            pagesaftertag = new List<string>();
            // Reading here means a new instance has already checked, possibly rewritten, and split
            // both files on disk.
            ReadTemplates();
        }

        /// <summary>
        /// Both ref arguments are replaced with new lists copied from the cache, so whatever the
        /// caller passed in is discarded and later edits by the caller leave the cache untouched.
        /// With the default main template, before gets 20 lines (html through the centered div) and
        /// after gets 3.
        /// </summary>
        public void GetMainTemplate(ref List<string> before, ref List<string> after)
        {
            before = new List<string>(mainbeforetag);
            after = new List<string>(mainaftertag);
        }
        /// <summary>
        /// Same as GetMainTemplate for the pages template; with the default file, before holds 22
        /// lines ending in the Single Image heading and after holds 3.
        /// </summary>
        public void GetPagesTemplate(ref List<string> before, ref List<string> after)
        {
            before = new List<string>(pagesbeforetag);
            after = new List<string>(pagesaftertag);
        }

        /// <summary>
        /// Rereads both files so that edits made on disk since construction take effect; it returns
        /// true in every case, and a read error surfaces as an exception rather than false.
        /// </summary>
        public bool RefreshTemplates()
        {
            mainbeforetag.Clear();
            mainaftertag.Clear();
            pagesbeforetag.Clear();
            pagesaftertag.Clear();
            ReadTemplates();
            return true;
        }

        /// <summary>
        /// Main and pages are checked independently. A missing file is generated, and a file
        /// without its marker is copied to its _broken name and then regenerated; the copy replaces
        /// any earlier backup. A valid file is left alone. Returns true whatever happened.
        /// </summary>
        public bool CheckTemplates()
        {
            if (File.Exists(Application.StartupPath + "\\maintemplate.htm"))
            {
                if (!(ValidateMainTemplate()))
                {
                    File.Copy(Application.StartupPath + "\\maintemplate.htm", Application.StartupPath + "\\maintemplate_broken.htm", true);
                    generatedefaulttemplates(true, false, true);
                }
            }
            else
            {
                generatedefaulttemplates(true, false, true);
            }

            if (File.Exists(Application.StartupPath + "\\pagestemplate.htm"))
            {
                if (!(ValidatePagesTemplate()))
                {
                    File.Copy(Application.StartupPath + "\\pagestemplate.htm", Application.StartupPath + "\\pagestemplate_broken.htm", true);
                    generatedefaulttemplates(false, true, true);
                    //data broke, create new
                }
            }
            else
            {
                generatedefaulttemplates(false, true, true);
            }
            return true;
        }

        /// <summary>
        /// Reads every line even after a match; true if any line contains the marker anywhere, even
        /// alongside other text.
        /// </summary>
        private bool ValidateMainTemplate() //Find placeholder
        {
            bool found = false;
            StreamReader sr = File.OpenText(Application.StartupPath + "\\maintemplate.htm");
            string line = null;
            while ((line = sr.ReadLine()) != null)
            {
                if (line.Contains("<!-- GalleryMain -->"))
                    found = true;
            }
            sr.Close();
            return found;
        }

        /// <summary>
        /// Same check for the pages template and the GalleryPages marker.
        /// </summary>
        private bool ValidatePagesTemplate() //Find placeholder
        {
            bool found = false;
            StreamReader sr = File.OpenText(Application.StartupPath + "\\pagestemplate.htm");
            string line = null;
            while ((line = sr.ReadLine()) != null)
            {
                if (line.Contains("<!-- GalleryPages -->"))
                    found = true;
            }
            sr.Close();
            return found;
        }


        private bool ReadTemplates()
        {
            // Checking first makes sure both files exist and contain their marker before they are
            // split below, unless writing the defaults failed, in which case the open can still
            // throw.
            CheckTemplates();
            mainbeforetag.Clear();
            mainaftertag.Clear();
            StreamReader sr = File.OpenText(Application.StartupPath + "\\maintemplate.htm");
            string line = null;
            while ((line = sr.ReadLine()) != null)
            {
                if (line.Contains("<!-- GalleryMain -->"))
                {
                    // The loop consumes the marker line and stops, so the next loop resumes on the
                    // following line; the marker text, and anything else on that line, ends up in
                    // neither list.
                    break; //placeholder for MainContent
                }
                mainbeforetag.Add(line);
            }
            // If no marker was found, the first loop already reached end of file, so this loop
            // adds nothing and the after list stays empty.
            while ((line = sr.ReadLine()) != null)
            {
                mainaftertag.Add(line);
            }
            sr.Close();

            pagesbeforetag.Clear();
            pagesaftertag.Clear();
            sr = File.OpenText(Application.StartupPath + "\\pagestemplate.htm");
            line = null;
            while ((line = sr.ReadLine()) != null)
            {
                if (line.Contains("<!-- GalleryPages -->"))
                {
                    break; //placeholder for pagecontent
                }
                pagesbeforetag.Add(line);
            }
            while ((line = sr.ReadLine()) != null)
            {
                pagesaftertag.Add(line);
            }
            sr.Close();

            return true;

        }
        /// <summary>
        /// The main and pages flags pick which files to write. Each file is written only when it
        /// already exists or overwrite is true, and File.CreateText replaces its content.
        /// CheckTemplates always passes overwrite true. Any exception while writing is swallowed,
        /// leaving the file as it is on disk.
        /// </summary>
        private void generatedefaulttemplates(bool main, bool pages, bool overwrite)
        {
            StreamWriter sw;
            if (File.Exists(Application.StartupPath + "\\maintemplate.htm") || overwrite)
            {
                if (main)
                {
                    try
                    {
                        sw = File.CreateText(Application.StartupPath + "\\maintemplate.htm");
                        sw.WriteLine("<html>");
                        sw.WriteLine("<head>");
                        sw.WriteLine("<title>Galery</title>");
                        sw.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-1\">");
                        sw.WriteLine("<STYLE type=\"text/css\">");
                        sw.WriteLine("<!--");
                        sw.WriteLine("BODY {");
                        sw.WriteLine("scrollbar-face-color:#0A0A89;");
                        sw.WriteLine("scrollbar-highlight-color:#330066;");
                        sw.WriteLine("scrollbar-3dlight-color:#330066;");
                        sw.WriteLine("scrollbar-darkshadow-color:#000000;");
                        sw.WriteLine("scrollbar-shadow-color:#808080;");
                        sw.WriteLine("scrollbar-arrow-color:#FFFF00;");
                        sw.WriteLine("scrollbar-track-color:#0000CC;");
                        sw.WriteLine("}");
                        sw.WriteLine("-->");
                        sw.WriteLine("</STYLE>");
                        sw.WriteLine("</head>");
                        sw.WriteLine("<body bgcolor=\"#FFFFFF\" text=\"#000000\" link=\"#0000FF\" vlink=\"#00FF00\" alink=\"#00FF00\">");
                        sw.WriteLine("<div align=\"center\">");
                        // The marker must match the string searched for by ValidateMainTemplate
                        // and ReadTemplates, or the freshly written file would fail validation.
                        sw.WriteLine("<!-- GalleryMain -->"); //place holder
                        sw.WriteLine("</div>");
                        sw.WriteLine("</body>");
                        sw.WriteLine("</html>");
                        sw.Close();
                    }
                    catch { }
                }
            }
            if (File.Exists(Application.StartupPath + "\\pagestemplate.htm") || overwrite)
            {
                if (pages)
                {
                    try
                    {
                        sw = File.CreateText(Application.StartupPath + "\\pagestemplate.htm");
                        sw.WriteLine("<html>");
                        sw.WriteLine("<head>");
                        sw.WriteLine("<title>Image</title>");
                        sw.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-1\">");
                        sw.WriteLine("<STYLE type=\"text/css\">");
                        sw.WriteLine("<!--");
                        sw.WriteLine("BODY {");
                        sw.WriteLine("scrollbar-face-color:#0A0A89;");
                        sw.WriteLine("scrollbar-highlight-color:#330066;");
                        sw.WriteLine("scrollbar-3dlight-color:#330066;");
                        sw.WriteLine("scrollbar-darkshadow-color:#000000;");
                        sw.WriteLine("scrollbar-shadow-color:#808080;");
                        sw.WriteLine("scrollbar-arrow-color:#FFFF00;");
                        sw.WriteLine("scrollbar-track-color:#0000CC;");
                        sw.WriteLine("}");
                        sw.WriteLine("-->");
                        sw.WriteLine("</STYLE>");
                        sw.WriteLine("</head>");
                        sw.WriteLine(" ");
                        sw.WriteLine("<body bgcolor=\"#FFFFFF\" text=\"#000000\" link=\"#0000FF\" vlink=\"#00FF00\" alink=\"#00FF00\">");
                        sw.WriteLine("<div align=\"center\">");
                        sw.WriteLine("<p><font face=\"Script MT Bold\" size=\"5\" color=\"#000000\">Single Image</font></p>");
                        // Must match the string searched for by ValidatePagesTemplate and
                        // ReadTemplates.
                        sw.WriteLine("<!-- GalleryPages -->"); //place holder
                        sw.WriteLine("</div>");
                        sw.WriteLine("</body>");
                        sw.WriteLine("</html>");
                        sw.Close();

                    }
                    catch { }
                }
            }
        }

    }
}
