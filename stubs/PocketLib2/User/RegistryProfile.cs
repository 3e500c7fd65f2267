// Stand-in for PocketLib2.User.RegistryProfile<T> of the maker's PocketLib2 library: a profile
// whose options live under one registry key.
using System;
using Microsoft.Win32;
using PocketLib2.Localization;

namespace PocketLib2.User
{
    public abstract class RegistryProfile<T> : Profile<T>
    {
        private readonly RegistryKey root;
        private readonly string saveKeyName;
        protected T options;

        /// <summary>
        /// Loads the stored options into the given instance, whose defaults stay where nothing is
        /// stored.
        /// </summary>
        public RegistryProfile(RegistryKey root, string saveKeyName, T options)
        {
            this.root = root;
            this.saveKeyName = saveKeyName;
            this.options = options;
            using (RegistryKey key = root.OpenSubKey(saveKeyName))
            {
                if (key != null)
                    LoadABeanFromRegistry(key, options);
            }
        }

        public RegistryKey Root
        {
            get { return root; }
        }

        public string SaveKeyName
        {
            get { return saveKeyName; }
        }

        public T Options
        {
            get { return options; }
        }

        public void Save()
        {
            using (RegistryKey key = root.CreateSubKey(saveKeyName))
                SaveABeanToRegistry(key, options);
        }

        public abstract Locale Locale { get; }

        protected abstract bool CheckRPN(String name, String code);

        public abstract bool IsShareware();
    }
}
