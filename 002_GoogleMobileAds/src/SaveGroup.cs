/*
 * Keeps save data as string key/value pairs, one group per SaveGroup<T> subclass. Each T gets its
 * own static cache and its own file, because static fields of a generic type are separate for each
 * T. The cache is loaded from the file on first access. SetString changes values only in memory,
 * so changes are lost unless Save is called. The Sg classes at the end each declare one group.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace SaveDataExtend
{
    /// <summary>
    /// One save group: key/value pairs kept in memory and written on Save to one file under
    /// Application.persistentDataPath, named after the group's class.
    /// </summary>
    public abstract class SaveGroup<T>
    {
        static string filePath;
        static Dictionary<string, string> groupValues;

        /// <summary>
        /// The path is rebuilt on each access, and the cache reloads if the path changes. Each file
        /// line is split at its first tab, so a value may contain tabs but a key may not.
        /// </summary>
        static Dictionary<string, string> values {
            get {
                string path = Path.Combine(Application.persistentDataPath, typeof(T).Name + ".sav");
                if (groupValues == null || filePath != path) {
                    filePath = path;
                    groupValues = new Dictionary<string, string>();
                    if (File.Exists(path)) {
                        foreach (string line in File.ReadAllLines(path)) {
                            int tab = line.IndexOf('\t');
                            groupValues[line.Substring(0, tab)] = line.Substring(tab + 1);
                        }
                    }
                }
                return groupValues;
            }
        }

        public static void SetString(string key, string value) {
            values[key] = value;
        }

        public static string GetString(string key, string defaultValue) {
            string value;
            // A missing key returns defaultValue; the group is left unchanged.
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        /// <summary>
        /// Commits the group's values to its file.
        /// </summary>
        public static void Save() {
            List<string> lines = new List<string>();
            // Reading values first makes sure filePath is set before it is used. Each pair becomes
            // one line, so values must not contain line breaks.
            foreach (KeyValuePair<string, string> pair in values) {
                lines.Add(pair.Key + "\t" + pair.Value);
            }
            File.WriteAllLines(filePath, lines);
        }

        /// <summary>
        /// Empties the group and removes its file.
        /// </summary>
        public static void Clear() {
            // Clearing values first also sets filePath when nothing has been read yet. File.Delete
            // does not throw if the file is absent.
            values.Clear();
            File.Delete(filePath);
        }
    }
}

public class SgCommon : SaveDataExtend.SaveGroup<SgCommon> { }
public class SgLevelPosition : SaveDataExtend.SaveGroup<SgLevelPosition> { }
public class SgLevelMapping : SaveDataExtend.SaveGroup<SgLevelMapping> { }
public class SgLevelEvent : SaveDataExtend.SaveGroup<SgLevelEvent> { }
public class SgBattle : SaveDataExtend.SaveGroup<SgBattle> { }
public class SgMember : SaveDataExtend.SaveGroup<SgMember> { }
public class SgCharabox : SaveDataExtend.SaveGroup<SgCharabox> { }
public class SgStory : SaveDataExtend.SaveGroup<SgStory> { }
public class SgItem : SaveDataExtend.SaveGroup<SgItem> { }
public class SgCollect : SaveDataExtend.SaveGroup<SgCollect> { }
