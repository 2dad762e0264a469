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
        static string s_Path;
        static Dictionary<string, string> s_Values;

        static Dictionary<string, string> values {
            get {
                var path = Path.Combine(Application.persistentDataPath, typeof(T).Name + ".sav");
                if (s_Values == null || s_Path != path) {
                    s_Path = path;
                    s_Values = new Dictionary<string, string>();
                    if (File.Exists(path)) {
                        foreach (var line in File.ReadAllLines(path)) {
                            var tab = line.IndexOf('\t');
                            s_Values[line.Substring(0, tab)] = line.Substring(tab + 1);
                        }
                    }
                }
                return s_Values;
            }
        }

        public static void SetString(string key, string value) {
            values[key] = value;
        }

        public static string GetString(string key, string defaultValue) {
            string value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        /// <summary>
        /// Commits the group's values to its file.
        /// </summary>
        public static void Save() {
            var lines = new List<string>();
            foreach (var pair in values) {
                lines.Add(pair.Key + "\t" + pair.Value);
            }
            File.WriteAllLines(s_Path, lines);
        }

        /// <summary>
        /// Empties the group and removes its file.
        /// </summary>
        public static void Clear() {
            values.Clear();
            File.Delete(s_Path);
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
