namespace PocketUno.Properties {
	
	
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	internal class Resources {
		
		private static global::System.Resources.ResourceManager _resMgr;
		
		private static global::System.Globalization.CultureInfo _resCulture;
		
		/// <summary>
		///  Initializes a new instance of the Resources class
		/// </summary>
		internal Resources() {
		}
		
		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager {
			get {
				if ((_resMgr == null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PocketUno.Properties.Resources", typeof(Resources).Assembly);
					_resMgr = temp;
				}
				return _resMgr;
			}
		}
		
		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture {
			get {
				return _resCulture;
			}
			set {
				_resCulture = value;
			}
		}
	}
}
