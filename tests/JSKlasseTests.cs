/*
 * Tests JSKlasse from outside. domuser should join domain and name with a backslash. Its engine
 * should be kept between calls, be replaceable, and be left out of serialization. Building the
 * engine should run the imports.
 */
using CSKomponente;
using JSKomponente;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

public class JSKlasseTests {
    [Fact]
    public void DomuserJoinsDomainAndName() {
        JSKlasse klasse = new JSKlasse();
        Assert.Equal("CORP\\jdoe", klasse.domuser(new UserInfo { Domain = "CORP", Name = "jdoe" }));
        // An empty domain still adds the separator, so the result starts with a backslash.
        Assert.Equal("\\jdoe", klasse.domuser(new UserInfo { Domain = "", Name = "jdoe" }));
    }

    [Fact]
    public void EngineIsKeptUntilReplacedAndNotSerialized() {
        INeedEngine klasse = new JSKlasse();
        Assert.Same(klasse.GetEngine(), klasse.GetEngine());
        VsaEngine other = new VsaEngine();
        klasse.SetEngine(other);
        Assert.Same(other, klasse.GetEngine());
        DataContractSerializer serializer = new DataContractSerializer(typeof(JSKlasse));
        MemoryStream stream = new MemoryStream();
        serializer.WriteObject(stream, klasse);
        stream.Position = 0;
        INeedEngine copy = (INeedEngine)serializer.ReadObject(stream);
        // The copy made by deserializing lacks the engine that was set, so that engine is not part
        // of the serialized state.
        Assert.NotSame(other, copy.GetEngine());
    }

    [Fact]
    public void MakingTheEngineRunsImportLibraries() {
        GlobalScope scope = ((INeedEngine)new JSKlasse()).GetEngine().globalScope;
        // The stub's JScriptImport adds each name to the scope on top of the engine's stack, so
        // the list follows import order.
        Assert.Equal(new[] { "System", "CSKomponente", "JSKomponente" }, scope.names);
    }
}
