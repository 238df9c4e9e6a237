/*
 * Prints domuser's result for a domain and a name taken from the first two command-line arguments.
 */
#:project src/JSKomponente.csproj
using CSKomponente;
using JSKomponente;

UserInfo ui = new UserInfo { Domain = args[0], Name = args[1] };
Console.WriteLine(new JSKlasse().domuser(ui));
