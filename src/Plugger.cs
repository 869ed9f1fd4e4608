/*
 * Loads plugin types from DLLs in a Plugin folder, keeps them in a list, and forwards each
 * plugin's FinishWork event as its own. LoadAll scans the folder and hands the types of each new
 * assembly to LoadPluginsFromAssemly, which instantiates each public concrete type implementing an
 * interface named IPlugin and subscribes to its event. Callers then read plugins by index through
 * PluginCount and GetPluginAt; nothing here removes entries.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Common;

namespace Bradavan
{
    public class Plugger
    {
        const string path = "Plugin";
        /// <summary>
        /// Plugins in load order; the indexes used by GetPluginAt and Find are positions in this
        /// list.
        /// </summary>
        List<ListItem> PluginList;

        public event EventHandler FinishWork;

        public class ListItem
        {
            public IPlugin plugin;
            public string filename;
        }

        public Plugger()
        {
            PluginList = new List<ListItem>();
        }

        public void LoadAll()
        {
            // A missing folder is not an error; nothing is loaded.
            if (Directory.Exists(path))
            {
                string[] archives = Directory.GetFiles(path);

                for (int i = 0; i < archives.Length; i++)
                {
                    string archive = archives[i];
                    FileInfo fi = new FileInfo(archive);

                    // The string comparison is exact and case-sensitive, so only a lower-case .dll
                    // extension is accepted.
                    if (fi.Extension.Equals(".dll"))
                    {
                        // Files whose name equals the filename stored for an already loaded plugin
                        // are skipped.
                        if (!Exists(fi.Name))
                        {
                            string assemblypath =
                              Application.StartupPath + "\\" + archive;

                            // The full path is built from the application's startup folder; an
                            // exception from loading or from GetTypes leaves LoadAll and stops the
                            // scan.
                            Assembly ass = Assembly.LoadFile(assemblypath);

                            LoadPluginsFromAssemly(ass.GetTypes());
                        }
                    }
                }
            }
        }

        void LoadPluginsFromAssemly(Type[] types)
        {
            foreach (Type type in types)
            {
                if (type.IsPublic && !type.IsAbstract)
                {
                    // The interface is matched by name, ignoring case, so the as cast below can
                    // still give null when the name belongs to a different type; such types are
                    // dropped.
                    Type typeInterface =
                      type.GetInterface("IPlugin", true);

                    if (typeInterface != null)
                    {
                        ListItem item = new ListItem();

                        // The type needs a public parameterless constructor, otherwise Activator
                        // throws.
                        item.plugin = Activator.CreateInstance(type) as IPlugin;
                        item.filename = type.Module.ToString();

                        if (item.plugin != null)
                        {
                            // Every kept plugin's FinishWork is routed through plugin_Evento.
                            item.plugin.FinishWork += new EventHandler(plugin_Evento);

                            PluginList.Add(item);
                        }
                    }
                }
            }
        }

        #region [Private methods]

        private bool Exists(string filename)
        {
            for (int i = 0; i < PluginList.Count; i++)
            {
                if (PluginList[i].filename == filename)
                    return true;
            }

            return false;
        }

        #endregion

        public IPlugin GetPluginAt(int index)
        {
            // Any index at or beyond Count gives null; a negative index still reaches the list
            // indexer and throws.
            if (index < PluginList.Count)
                return PluginList[index].plugin;
            else
                return null;
        }

        /// <summary>
        /// Linear search returning the first plugin whose Name matches, or -1 when none does.
        /// </summary>
        int Find(string name)
        {
            for (int i = 0; i < PluginList.Count; i++)
            {
                if (PluginList[i].plugin.Name == name)
                    return i;
            }

            return -1;
        }

        public int PluginCount()
        {
            return PluginList.Count;
        }

        private void plugin_Evento(object sender, EventArgs e)
        {
            if (FinishWork != null)
            {
                // Re-raised with the plugin as sender and null event args, so handlers must not
                // read e.
                FinishWork(sender, null);
            }
        }
    }
}
