/*
 * Binds Options to a profile kept in the current user's registry hive, accepts any name and code
 * pair, reports a non-shareware build, and derives its Locale from the stored language.
 */
using System;
using Microsoft.Win32;
using PocketLib2.Localization;
using PocketLib2.User;
using PocketUno.locale;

namespace PocketUno {
	public class Profile : RegistryProfile<Options> {
        public const String GAME_SAVE_KEY = "SaveData";

        public Profile()
			: base(Registry.CurrentUser, "Software\\CyteVan\\PocketUno", new Options()) {}
    
        protected override bool CheckRPN(String name, String code) {
            return true;
        }

		public override bool IsShareware() {
			return false;
		}

        public override Locale Locale {
            get {
                // The lookup runs on each read, so a changed Language is picked up without
                // rebuilding the profile.
                return LocaleFactory.Get(options.Language);
            }
        }
    }
}
