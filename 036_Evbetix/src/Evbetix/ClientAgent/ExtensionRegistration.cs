/*
 * Keeps two XML registry files in the client's install directory: one lists installed extensions,
 * and the other lists extensions still being installed. Register adds an entry to the installed
 * file and rewrites it. Remove deletes entries by ID from the installed file. RemoveInstalling
 * deletes entries from the installing file by rewriting that file in place. Every public mutator
 * holds UpdateDaemon.SynchronizedRoot, and the SaveInternal overloads expect the caller to hold it
 * already. File paths are worked out on first use and then cached in static fields.
 */
using Evbetix.ClientAgent.Model;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using SAP.JalbeVio.Upgrade;

namespace Evbetix.ClientAgent
{
    class ExtensionRegistration
    {
        /// <summary>
        /// Built once in the static constructor and reused by every call. The two files use
        /// different root types, so each needs its own serializer.
        /// </summary>
        static XmlSerializer installedSerializer = null;                // used to serialize the installed extension registry file
        static XmlSerializer installingSerializer = null;               // used to serialize the installing extension registry file
        /// <summary>
        /// Path caches: each is null until its property is first read, then stays fixed for the
        /// life of the process.
        /// </summary>
        static string installedRegFile = null;                          // the installed regsitry file location
        static string installingRegFile = null;                         // the installing regsitry file location

        // Initialize the serializer before using it
        static ExtensionRegistration()
        {
            installedSerializer = new XmlSerializer(typeof(InstalledAddOnCollection));
            installingSerializer = new XmlSerializer(typeof(InstallingAddOnCollection));
        }

        // Get the installed registry file path
        public static string InstalledRegFile
        {
            get
            {
                if (installedRegFile == null)
                {
                    // Both files sit in the directory of the client's installed path. For example,
                    // a client at C:\B1\client.exe gives C:\B1\AddOnsLocalRegistration.evbetix.
                    string dir = Path.GetDirectoryName(B1Client.GetB1ClientInstalledFullPath_OD());
                    installedRegFile = Path.Combine(dir, "AddOnsLocalRegistration.evbetix");
                }

                return installedRegFile;
            }
        }

        // Get the installing registry file path
        public static string InstallingRegFile
        {
            get
            {
                if (installingRegFile == null)
                {
                    string dir = Path.GetDirectoryName(B1Client.GetB1ClientInstalledFullPath_OD());
                    installingRegFile = Path.Combine(dir, "AddOnsInstall.evbetix");
                }

                return installingRegFile;
            }
        }

        // <summary>
        // Register the extension after installation (install, upgrade) finished
        // </summary>
        // <param name="addon">extension installation description</param>
        public static void Register(InstalledAddOn addon)
        {
            // The lock stops this read-modify-write of the file from interleaving with other
            // callers in this process that also lock SynchronizedRoot.
            lock (UpdateDaemon.SynchronizedRoot)
            {
                InstalledAddOnCollection collection;
                // When there is no file yet, registration starts from an empty collection, so the
                // first Register creates the file.
                if (File.Exists(InstalledRegFile))
                {
                    using (StreamReader sr = new StreamReader(InstalledRegFile))
                    {
                        // Malformed XML makes Deserialize throw. The exception leaves Register
                        // before anything is written, so the file stays as it was.
                        collection = (InstalledAddOnCollection)installedSerializer.Deserialize(sr);
                    }
                }
                else
                {
                    collection = new InstalledAddOnCollection();
                    collection.AddOns = new System.Collections.Generic.List<InstalledAddOn>();
                }

                // A file whose root holds no add-on entries deserializes with AddOns null, and Add
                // would then fail.
                if (collection.AddOns == null)
                    collection.AddOns = new System.Collections.Generic.List<InstalledAddOn>();

                // add an extension
                collection.AddOns.Add(addon);

                SaveInternal(collection);
            }
        }

        // <summary>
        // Save the whole collection to the registry file
        // </summary>
        // <param name="collection">installed extension collection</param>
        public static void Save(InstalledAddOnCollection collection)
        {
            // Writes the given collection over the file as it is, discarding any entries saved by
            // others since the caller read the file.
            lock (UpdateDaemon.SynchronizedRoot)
            {
                SaveInternal(collection);
            }
        }

        /// <summary>
        /// Callers must already hold SynchronizedRoot, because this overload takes no lock itself.
        /// </summary>
        private static void SaveInternal(InstalledAddOnCollection collection)
        {
            // XmlWriter.Create on a path creates the file, or truncates an existing one, before
            // writing.
            using (XmlWriter writer = XmlWriter.Create(InstalledRegFile))
            {
                installedSerializer.Serialize(writer, collection, collection.Namespaces);
            }
        }

        // <summary>
        // Remove an extension of specified ID
        // </summary>
        // <param name="addOnId">extension ID</param>
        public static void Remove(int addOnId)
        {
            lock (UpdateDaemon.SynchronizedRoot)
            {
                InstalledAddOnCollection collection;
                // No file means nothing is registered, so removal returns quietly.
                if (File.Exists(InstalledRegFile))
                {
                    using (StreamReader sr = new StreamReader(InstalledRegFile))
                    {
                        collection = (InstalledAddOnCollection)installedSerializer.Deserialize(sr);
                    }

                    if (collection.AddOns != null)
                    {
                        // Entries whose Common section is null never match and are kept.
                        int count = collection.AddOns.RemoveAll((addon) => addon.Common != null && addon.Common.ID == addOnId);
                        // The file is rewritten only when at least one entry was removed.
                        if (count > 0)
                            SaveInternal(collection);
                    }
                }
            }
        }

        // <summary>
        // Remove an installing extension of specified ID
        // </summary>
        // <param name="addOnId">the installing extension ID</param>
        public static void RemoveInstalling(int addOnId)
        {
            lock (UpdateDaemon.SynchronizedRoot)
            {
                InstallingAddOnCollection collection;
                // Only FileNotFoundException is absorbed. Other I/O or XML errors propagate out of
                // the method.
                try
                {
                    // One stream serves both the read and the rewrite, so the file stays open
                    // under the lock. FileShare.Read lets other readers open it while this call
                    // holds it, but not writers.
                    using (FileStream fs = File.Open(InstallingRegFile, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
                    {
                        StreamReader sr = new StreamReader(fs, true);
                        collection = (InstallingAddOnCollection)installingSerializer.Deserialize(sr);
                        if (collection.AddOns != null)
                        {
                            int count = collection.AddOns.RemoveAll((addon) => addon.ID == addOnId);
                            if (count > 0)
                            {
                                // The reader has moved the stream forward and may have buffered
                                // ahead, so the position must return to the start before
                                // overwriting.
                                fs.Position = 0;
                                SaveInternal(fs, collection);
                                // Truncating at the end of the new XML drops leftover bytes when
                                // the new content is shorter. Without it, the old tail would
                                // remain after the closing tag.
                                fs.SetLength(fs.Position);
                            }
                        }
                        sr.Dispose();
                    }
                }
                catch (FileNotFoundException)
                {
                }
            }
        }

        /// <summary>
        /// Writes from the stream's current position and neither seeks nor truncates;
        /// RemoveInstalling does both around this call.
        /// </summary>
        private static void SaveInternal(FileStream fs, InstallingAddOnCollection collection)
        {
            installingSerializer.Serialize(fs, collection, collection.Namespaces);
        }
    }
}
