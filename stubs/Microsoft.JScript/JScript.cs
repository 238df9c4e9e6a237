// Stand-in for the JScript .NET runtime (Microsoft.JScript), which only the .NET Framework on
// Windows has: just the members that this project calls.
using Microsoft.JScript.Vsa;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Microsoft.JScript {
    public interface INeedEngine {
        VsaEngine GetEngine();

        void SetEngine(VsaEngine engine);
    }

    public class GlobalScope {
        public VsaEngine engine;

        public List<string> names = new List<string>();

        /// <summary>
        /// The parent argument is ignored in this stub, so scopes are not linked to one another,
        /// unlike the JScript runtime's GlobalScope, which keeps it as its parent.
        /// </summary>
        public GlobalScope(GlobalScope parent, VsaEngine engine) {
            this.engine = engine;
        }
    }

    public class StringPrototype {
        public static string concat(object thisob, params object[] args) {
            return string.Concat(thisob, string.Concat(args));
        }
    }

    public class Import {
        public static void JScriptImport(string name, VsaEngine engine) {
            engine.scriptObjects.Peek().names.Add(name);
        }
    }

    public class Package {
        public static void JScriptPackage(string name, VsaEngine engine) {
            Import.JScriptImport(name, engine);
        }
    }
}

namespace Microsoft.JScript.Vsa {
    public class VsaEngine {
        internal Stack<GlobalScope> scriptObjects = new Stack<GlobalScope>();

        public GlobalScope globalScope;

        // Runs the global code of the type's assembly, each global scope on top of the last.
        public static VsaEngine CreateEngineWithType(RuntimeTypeHandle handle) {
            VsaEngine engine = new VsaEngine();
            engine.globalScope = new GlobalScope(null, engine);
            foreach (Type type in Type.GetTypeFromHandle(handle).Assembly.GetTypes()) {
                if (type.IsDefined(typeof(CompilerGlobalScopeAttribute), false)) {
                    engine.globalScope = (GlobalScope)Activator.CreateInstance(type, engine.globalScope);
                    type.GetMethod("ImportLibraries").Invoke(engine.globalScope, null);
                }
            }
            return engine;
        }

        public void PushScriptObject(GlobalScope scope) {
            this.scriptObjects.Push(scope);
        }

        public void PopScriptObject() {
            this.scriptObjects.Pop();
        }
    }
}
