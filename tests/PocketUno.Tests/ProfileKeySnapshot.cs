/*
 * Records every value under the profile key, or one of its subkeys, with its registry kind on
 * construction, and restores them on Dispose. Values added in the meantime are deleted and
 * recorded ones are rewritten. open builds the key name from a fresh Profile's SaveKeyName plus
 * the subkey and creates the key if it is missing.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace PocketUno.Tests
{
    /// <summary>
    /// The tests run on the user's own profile key: this puts back the values that it, or one of
    /// its subkeys, held.
    /// </summary>
    public sealed class ProfileKeySnapshot : IDisposable
    {
        private readonly string subKey;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, RegistryValueKind> kinds = new Dictionary<string, RegistryValueKind>();

        public ProfileKeySnapshot(string subKey = "")
        {
            this.subKey = subKey;
            using (RegistryKey key = open(subKey))
                foreach (string name in key.GetValueNames())
                {
                    values[name] = key.GetValue(name);
                    // Keeping the kind lets Dispose write binary and numeric values back with the
                    // same type.
                    kinds[name] = key.GetValueKind(name);
                }
        }

        public static RegistryKey open(string subKey = "")
        {
            Profile profile = new Profile();
            return profile.Root.CreateSubKey(profile.SaveKeyName + subKey);
        }

        public void Dispose()
        {
            using (RegistryKey key = open(subKey))
            {
                foreach (string name in key.GetValueNames())
                    if (!values.ContainsKey(name))
                        key.DeleteValue(name);
                foreach (KeyValuePair<string, object> v in values)
                    key.SetValue(v.Key, v.Value, kinds[v.Key]);
            }
        }
    }
}
