namespace RalreNex.Agent.WinService.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RalreNex.Agent.WinService.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        internal static string Error_CannotStartProcess {
            get { return ResourceManager.GetString("Error_CannotStartProcess", resourceCulture); }
        }
        
        internal static string Error_ServerKilled {
            get { return ResourceManager.GetString("Error_ServerKilled", resourceCulture); }
        }
        
        internal static string Error_ServerTerminated {
            get { return ResourceManager.GetString("Error_ServerTerminated", resourceCulture); }
        }
        
        internal static string Info_ServerStarted {
            get { return ResourceManager.GetString("Info_ServerStarted", resourceCulture); }
        }
        
        internal static string Info_ServerStopped {
            get { return ResourceManager.GetString("Info_ServerStopped", resourceCulture); }
        }
    }
}
