// Stand-in for the NIFCLOUD mobile backend SDK (NCMB): an in-process store of rows, kept as JSON in
// ncmb-store.json under Application.persistentDataPath and first filled from seed.json beside this
// file (the rows an admin keeps). Queries filter, sort and limit for real; FindAsync and SaveAsync
// answer at the start of the next frame, Find and Save at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace NCMB
{
	public class NCMBException : Exception
	{
		public NCMBException(string message) : base(message) { }
	}

	static class NCMBStore
	{
		const string kFileName = "ncmb-store.json";
		static string s_Path;
		static Dictionary<string, List<Dictionary<string, object>>> s_Classes;

		static Dictionary<string, List<Dictionary<string, object>>> Classes
		{
			get
			{
				var path = Path.Combine(Application.persistentDataPath, kFileName);
				if (s_Classes == null || s_Path != path)
				{
					s_Path = path;
					s_Classes = Parse(File.Exists(path) ? File.ReadAllText(path) : ReadSeed());
				}
				return s_Classes;
			}
		}

		static string ReadSeed()
		{
			using (var stream = typeof(NCMBStore).Assembly.GetManifestResourceStream("NCMB.seed.json"))
			using (var reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}

		static Dictionary<string, List<Dictionary<string, object>>> Parse(string json)
		{
			var classes = new Dictionary<string, List<Dictionary<string, object>>>();
			using (var document = JsonDocument.Parse(json))
			{
				foreach (var c in document.RootElement.EnumerateObject())
				{
					classes[c.Name] = c.Value.EnumerateArray().Select(row => row.EnumerateObject().ToDictionary(f => f.Name, f => FromJson(f.Value))).ToList();
					// Seed rows get their ids when first loaded, so that saving one updates it.
					classes[c.Name].ForEach(row => row.TryAdd("objectId", Guid.NewGuid().ToString("N")));
				}
			}
			return classes;
		}

		static object FromJson(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.Number: return e.TryGetInt64(out long l) ? (object)l : e.GetDouble();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				case JsonValueKind.Array: return e.EnumerateArray().Select(FromJson).ToList();
				default: return null;
			}
		}

		/// <summary>Whole numbers are kept as long and other numbers as double, as the backend answers.</summary>
		internal static object Normalize(object value)
		{
			switch (value)
			{
				case int i: return (long)i;
				case short s: return (long)s;
				case float f: return (double)f;
				default: return value;
			}
		}

		internal static List<Dictionary<string, object>> Rows(string className)
		{
			List<Dictionary<string, object>> rows;
			if (!Classes.TryGetValue(className, out rows))
			{
				rows = new List<Dictionary<string, object>>();
				Classes[className] = rows;
			}
			return rows;
		}

		/// <summary>Saves the row: a new one gets an id, an existing one is updated; the store is written.</summary>
		internal static void Save(string className, Dictionary<string, object> fields)
		{
			var now = DateTime.UtcNow.ToString("o");
			var rows = Rows(className);
			object id;
			var row = fields.TryGetValue("objectId", out id) ? rows.Find(r => Equals(r["objectId"], id)) : null;
			if (row == null)
			{
				fields["objectId"] = Guid.NewGuid().ToString("N");
				fields["createDate"] = now;
				row = new Dictionary<string, object>();
				rows.Add(row);
			}
			fields["updateDate"] = now;
			foreach (var field in fields)
			{
				row[field.Key] = field.Value;
			}
			File.WriteAllText(s_Path, JsonSerializer.Serialize(s_Classes));
		}
	}

	public class NCMBObject
	{
		readonly string _ClassName;
		internal readonly Dictionary<string, object> fields;

		public NCMBObject(string className) : this(className, new Dictionary<string, object>()) { }

		internal NCMBObject(string className, Dictionary<string, object> fields)
		{
			_ClassName = className;
			this.fields = fields;
		}

		/// <summary>A key the row does not hold throws.</summary>
		public object this[string key]
		{
			get
			{
				object value;
				if (!fields.TryGetValue(key, out value))
				{
					throw new NCMBException("No such key: " + key);
				}
				return value;
			}
			set
			{
				fields[key] = NCMBStore.Normalize(value);
			}
		}

		public void Save(NCMBCallback callback)
		{
			NCMBStore.Save(_ClassName, fields);
			// The callback always gets a null error here, while the SDK passes an NCMBException
			// when the request fails.
			callback?.Invoke(null);
		}

		public void SaveAsync(NCMBCallback callback)
		{
			Host.Post(() => Save(callback));
		}
	}

	public class NCMBQuery<T> where T : NCMBObject
	{
		readonly string _ClassName;
		readonly List<Func<Dictionary<string, object>, bool>> _Conditions = new List<Func<Dictionary<string, object>, bool>>();
		readonly List<string> _DescendingKeys = new List<string>();

		public int Limit = 100;

		public NCMBQuery(string className)
		{
			_ClassName = className;
		}

		static int Compare(object a, object b)
		{
			if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
			{
				return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
			}
			return string.CompareOrdinal(Convert.ToString(a), Convert.ToString(b));
		}

		static bool Has(Dictionary<string, object> row, string key, out object value)
		{
			return row.TryGetValue(key, out value) && value != null;
		}

		public void WhereEqualTo(string key, object value)
		{
			_Conditions.Add(row => Has(row, key, out object v) && Compare(v, NCMBStore.Normalize(value)) == 0);
		}

		public void WhereNotEqualTo(string key, object value)
		{
			_Conditions.Add(row => !Has(row, key, out object v) || Compare(v, NCMBStore.Normalize(value)) != 0);
		}

		public void WhereLessThanOrEqualTo(string key, object value)
		{
			_Conditions.Add(row => Has(row, key, out object v) && Compare(v, NCMBStore.Normalize(value)) <= 0);
		}

		public void OrderByDescending(string key)
		{
			_DescendingKeys.Clear();
			_DescendingKeys.Add(key);
		}

		public void AddDescendingOrder(string key)
		{
			_DescendingKeys.Add(key);
		}

		int CompareRows(Dictionary<string, object> a, Dictionary<string, object> b)
		{
			foreach (var key in _DescendingKeys)
			{
				Has(a, key, out object va);
				Has(b, key, out object vb);
				int order = va == null ? (vb == null ? 0 : 1) : (vb == null ? -1 : Compare(vb, va));
				if (order != 0)
				{
					return order;
				}
			}
			return 0;
		}

		/// <summary>The matching rows as fresh copies: saving one updates its row.</summary>
		public void Find(NCMBQueryCallback<T> callback)
		{
			var rows = NCMBStore.Rows(_ClassName).Where(row => _Conditions.All(c => c(row))).ToList();
			var sorted = rows.OrderBy(row => row, Comparer<Dictionary<string, object>>.Create(CompareRows)).Take(Limit);
			var found = sorted.Select(row => (T)new NCMBObject(_ClassName, new Dictionary<string, object>(row))).ToList();
			// The error argument is always null here, while the SDK passes an NCMBException when
			// the search fails.
			callback(found, null);
		}

		public void FindAsync(NCMBQueryCallback<T> callback)
		{
			Host.Post(() => Find(callback));
		}
	}
}
