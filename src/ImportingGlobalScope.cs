/*
 * Wraps a parent JScript global scope, sharing its engine, and imports System, CSKomponente and
 * the JSKomponente package into it on request.
 */
using Microsoft.JScript;


[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class ImportingGlobalScope : Microsoft.JScript.GlobalScope {
    
    public ImportingGlobalScope(Microsoft.JScript.GlobalScope parent) : 
            base(parent, parent.engine) {
    }
    
    public object ImportLibraries() {
        // Pushing makes this scope the engine's current scope for the imports, and the matching
        // pop restores the previous one.
        this.engine.PushScriptObject(this);
        Microsoft.JScript.Import.JScriptImport("System", this.engine);
        Microsoft.JScript.Import.JScriptImport("CSKomponente", this.engine);
        Microsoft.JScript.Package.JScriptPackage("JSKomponente", this.engine);
        this.engine.PopScriptObject();
        return null;
    }
}
