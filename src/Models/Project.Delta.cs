using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using BrateTro.Helper;

namespace BrateTro.Models
{
    /// <summary>
    /// Undo and redo: a delta holds the saved values of one project that differ from another.
    /// View state (zoom, print preview, the active chart and data set) is not part of it.
    /// </summary>
    public partial class Project
    {
        private static readonly Dictionary<Type, List<PropertyInfo>> _contractProperties = new Dictionary<Type, List<PropertyInfo>>();
        private static readonly Dictionary<Type, List<FieldInfo>> _contractFields = new Dictionary<Type, List<FieldInfo>>();

        /// <summary>
        /// The values of a that differ from b: applying GetDelta(a, b) to b turns it into a. List
        /// items are matched by their key, so unchanged items are neither copied nor replaced.
        /// </summary>
        public static ProjectDelta GetDelta(Project a, Project b)
        {
            var d = new ProjectDelta();
            DiffList(d, a.Tasks, b.Tasks, t => t.Id, p => p.Tasks);
            DiffList(d, a.Charts, b.Charts, c => c.Id, p => p.Charts);
            DiffList(d, a.Library, b.Library, l => l.Name, p => p.Library);
            DiffList(d, a.Calendars, b.Calendars, c => c.Name, p => p.Calendars);
            DiffList(d, a.Locations, b.Locations, l => l.Id, p => p.Locations);
            DiffList(d, a.DataSets, b.DataSets, s => s.Id, p => p.DataSets);
            DiffList(d, a.Filters, b.Filters, f => f.Name, p => p.Filters);
            DiffList(d, a.Properties, b.Properties, p => p.Key, p => p.Properties);
            DiffList(d, a.Graphics, b.Graphics, g => g.Id, p => p.Graphics);
            if (!Same(a.PageLayout, b.PageLayout))
            {
                PageLayout layout = ModelHelper.DeepClone(a.PageLayout);
                d._changes.Add(p => CopyMembers(ModelHelper.DeepClone(layout), p.PageLayout));
            }
            if (a.PositionPrefix != b.PositionPrefix || a.PositionSuffix != b.PositionSuffix)
            {
                string prefix = a.PositionPrefix, suffix = a.PositionSuffix;
                d._changes.Add(p => { p.PositionPrefix = prefix; p.PositionSuffix = suffix; });
            }
            return d;
        }

        /// <summary>
        /// Patches this project in place: changed items take the delta's values, so references
        /// held by windows stay valid.
        /// </summary>
        public void ApplyDelta(ProjectDelta delta)
        {
            UnInit();
            foreach (var change in delta._changes)
                change(this);
            Init();
        }

        private static void DiffList<T>(ProjectDelta d, IList<T> a, IList<T> b, Func<T, object> key, Func<Project, IList<T>> list)
        {
            List<string> keys = Keys(a, key);
            List<string> oldKeys = Keys(b, key);
            var old = new Dictionary<string, T>();
            for (int i = 0; i < b.Count; i++)
                old.Add(oldKeys[i], b[i]);

            var changed = new Dictionary<string, T>();
            for (int i = 0; i < a.Count; i++)
            {
                if (!old.TryGetValue(keys[i], out T item) || !Same(a[i], item))
                    changed.Add(keys[i], ModelHelper.DeepClone(a[i]));
            }
            if (changed.Count > 0 || !keys.SequenceEqual(oldKeys))
                d._changes.Add(p => Merge(list(p), keys, changed, key));
        }

        /// <summary>
        /// Makes the list hold the keyed items in the given order.
        /// </summary>
        private static void Merge<T>(IList<T> list, List<string> keys, Dictionary<string, T> changed, Func<T, object> key)
        {
            List<string> liveKeys = Keys(list, key);
            var live = new Dictionary<string, T>();
            for (int i = 0; i < list.Count; i++)
                live.Add(liveKeys[i], list[i]);

            var target = new List<T>();
            foreach (string k in keys)
            {
                bool exists = live.TryGetValue(k, out T item);
                if (changed.TryGetValue(k, out T value))
                {
                    if (exists)
                        CopyMembers(ModelHelper.DeepClone(value), item);
                    else
                        item = ModelHelper.DeepClone(value);
                }
                else if (!exists)
                    continue;
                target.Add(item);
            }

            for (int i = 0; i < target.Count; i++)
            {
                if (i < list.Count && ReferenceEquals(list[i], target[i]))
                    continue;
                int j = list.IndexOf(target[i]);
                if (j >= 0)
                    list.RemoveAt(j);
                list.Insert(i, target[i]);
            }
            while (list.Count > target.Count)
                list.RemoveAt(list.Count - 1);
        }

        /// <summary>
        /// Each key is numbered by its occurrence, so repeated keys still match one to one.
        /// </summary>
        private static List<string> Keys<T>(IList<T> items, Func<T, object> key)
        {
            var seen = new Dictionary<string, int>();
            var keys = new List<string>();
            foreach (T item in items)
            {
                string k = key(item) + "";
                seen.TryGetValue(k, out int n);
                seen[k] = n + 1;
                keys.Add(k + "|" + n);
            }
            return keys;
        }

        /// <summary>
        /// Compares what is saved: values by Equals, lists item by item, other objects member by
        /// member.
        /// </summary>
        private static bool Same(object a, object b)
        {
            if (a == null || b == null)
                return a == b;
            if (a is string || a.GetType().IsValueType)
                return a.Equals(b);
            if (a is IDictionary da)
            {
                var db = (IDictionary)b;
                return da.Count == db.Count && da.Keys.Cast<object>().All(k => db.Contains(k) && Same(da[k], db[k]));
            }
            if (a is IEnumerable ea)
            {
                IEnumerator ia = ea.GetEnumerator(), ib = ((IEnumerable)b).GetEnumerator();
                while (ia.MoveNext())
                {
                    if (!ib.MoveNext() || !Same(ia.Current, ib.Current))
                        return false;
                }
                return !ib.MoveNext();
            }
            return a.GetType() == b.GetType()
                && SavedProperties(a.GetType()).All(m => Same(m.GetValue(a), m.GetValue(b)))
                && SavedFields(a.GetType()).All(m => Same(m.GetValue(a), m.GetValue(b)));
        }

        /// <summary>
        /// Copies every saved member of from onto to.
        /// </summary>
        internal static void CopyMembers(object from, object to)
        {
            foreach (var m in SavedProperties(to.GetType()).Where(m => m.CanWrite))
                m.SetValue(to, m.GetValue(from));
            foreach (var m in SavedFields(to.GetType()))
                m.SetValue(to, m.GetValue(from));
        }

        /// <summary>
        /// The saved properties: the DataMember ones of a data contract, else the public read-write
        /// ones.
        /// </summary>
        private static List<PropertyInfo> SavedProperties(Type type)
        {
            if (!_contractProperties.TryGetValue(type, out var list))
            {
                bool contract = type.IsDefined(typeof(DataContractAttribute), false);
                list = Hierarchy(type).SelectMany(t => t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    .Where(p => contract ? p.IsDefined(typeof(DataMemberAttribute)) : p.GetMethod?.IsPublic == true && p.SetMethod?.IsPublic == true && p.GetIndexParameters().Length == 0).ToList();
                _contractProperties[type] = list;
            }
            return list;
        }

        private static List<FieldInfo> SavedFields(Type type)
        {
            if (!_contractFields.TryGetValue(type, out var list))
            {
                list = Hierarchy(type).SelectMany(t => t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    .Where(f => f.IsDefined(typeof(DataMemberAttribute))).ToList();
                _contractFields[type] = list;
            }
            return list;
        }

        private static IEnumerable<Type> Hierarchy(Type type)
        {
            for (; type != null && type != typeof(object); type = type.BaseType)
                yield return type;
        }
    }
}
