namespace Dalmevio.Combo.Signal.SignalWcfServiceProxy.Properties {
    /// <summary>
    ///   En silkesklädd resursklass för uppslagning av lokaliserade strängar osv.
    /// </summary>
    // Den här klassen har genererats automatiskt av klassen StronglyTypedResourceBuilder
    // med hjälp av ett verktyg som ResGen eller Visual Studio.
    // För att lägga till eller ta bort ett medlem, redigera din .ResX-fil och kör sedan ResGen
    // med alternativet /str, eller starta om Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returnerar den cachelagrade ResourceManager-instans som används av den här klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dalmevio.Combo.Signal.SignalWcfServiceProxy.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Åsidosätter egenskapen CurrentUICulture för den aktuella tråden för alla
        ///   resursuppslagningar som använder resursklassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static byte[] ComboUserServiceCert {
            get {
                object obj = ResourceManager.GetObject("ComboUserServiceCert", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
