// Stand-in for PocketLib2.User.Profile<T> of the maker's PocketLib2 library: copies the public
// read-write int, bool and string properties of an object to registry values of the same names
// and back.
using System;
using System.Reflection;
using Microsoft.Win32;

namespace PocketLib2.User
{
    public abstract class Profile<T>
    {
        /// <summary>
        /// A value missing from the key leaves the property at its default.
        /// </summary>
        public static void LoadABeanFromRegistry(RegistryKey key, object bean)
        {
            foreach (PropertyInfo p in beanProperties(bean))
            {
                object value = key.GetValue(p.Name);
                if (value == null)
                    continue;
                if (p.PropertyType == typeof(string))
                    p.SetValue(bean, value.ToString(), null);
                else if (p.PropertyType == typeof(int))
                    p.SetValue(bean, Convert.ToInt32(value), null);
                else
                    p.SetValue(bean, Convert.ToInt32(value) != 0, null);
            }
        }

        /// <summary>
        /// Ints and bools are written as DWORDs, strings as strings; a null string is not written.
        /// </summary>
        public static void SaveABeanToRegistry(RegistryKey key, object bean)
        {
            foreach (PropertyInfo p in beanProperties(bean))
            {
                object value = p.GetValue(bean, null);
                if (value is bool)
                    key.SetValue(p.Name, (bool)value ? 1 : 0, RegistryValueKind.DWord);
                else if (value is int)
                    key.SetValue(p.Name, value, RegistryValueKind.DWord);
                else if (value != null)
                    key.SetValue(p.Name, value, RegistryValueKind.String);
            }
        }

        private static PropertyInfo[] beanProperties(object bean)
        {
            return Array.FindAll(bean.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance),
                delegate (PropertyInfo p)
                {
                    return p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                        && (p.PropertyType == typeof(int) || p.PropertyType == typeof(bool) || p.PropertyType == typeof(string));
                });
        }
    }
}
