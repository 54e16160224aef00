namespace Dalmevio.Combo.Tachograph.WcfService.Resources {
    using System;


    /// <summary>
    ///    A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Dalmevio.Combo.Tachograph.WcfService.Resources.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   The address of the tachograph service when none is given.
        /// </summary>
        internal static string LocalAdress {
            get { return ResourceManager.GetString("LocalAdress"); }
        }

        /// <summary>
        ///   The path of the service under its address, before the binding type name.
        /// </summary>
        internal static string LocalAddressText {
            get { return ResourceManager.GetString("LocalAddressText"); }
        }

        /// <summary>
        ///   The DNS identity (certificate CN) of the service.
        /// </summary>
        internal static string ComboServiceCertificateCN {
            get { return ResourceManager.GetString("ComboServiceCertificateCN"); }
        }
    }
}
