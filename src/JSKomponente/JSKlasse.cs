/*
 * Formats a CSKomponente user as domain\name from JScript-compiled code, and hands out a JScript
 * engine through INeedEngine, creating one on first request if none was set.
 */
using CSKomponente;

namespace JSKomponente {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    
    [Serializable()]
    public class JSKlasse : Microsoft.JScript.INeedEngine {
        
        /// <summary>
        /// Not serialized, so after deserialization GetEngine builds a fresh engine.
        /// </summary>
        [NonSerializedAttribute()]
        private Microsoft.JScript.Vsa.VsaEngine engine;
        
        static JSKlasse() {
        }
        
        private void InitializeComponent() {
        }
        
        public virtual string domuser(CSKomponente.UserInfo ui) {
            string backslash = "\\";
            return Microsoft.JScript.StringPrototype.concat(ui.Domain, new object[] {
                        Microsoft.JScript.StringPrototype.concat(backslash, new object[] {
                                ui.Name})});
        }
        
        public JSKlasse() {
            this.InitializeComponent();
        }
        
        Microsoft.JScript.Vsa.VsaEngine Microsoft.JScript.INeedEngine.GetEngine() {
            // An engine passed to SetEngine is kept; otherwise one is created once for this type
            // and reused on later calls.
            if ((this.engine == null)) {
                this.engine = Microsoft.JScript.Vsa.VsaEngine.CreateEngineWithType(typeof(JSKlasse).TypeHandle);
            }
            return this.engine;
        }
        
        void Microsoft.JScript.INeedEngine.SetEngine(Microsoft.JScript.Vsa.VsaEngine engine) {
            this.engine = engine;
        }
    }
}
