/*
 * Reads a password and an integer nonce from the command line, then prints the digests from the
 * plain and nonce-based METAMD5 calls, in the default base and in base 8.
 */
#:project ../src/MD5library.csproj
using MD5library;

// Usage: dotnet run example/example.cs -- <password> <nonce>
var md5 = new METAMD5();
string password = args[0];
// int.Parse throws on a nonce that isn't a plain integer.
int nonce = int.Parse(args[1]);
Console.WriteLine("MD5(password): " + md5.MD5(password));
Console.WriteLine("MD5(password, 8): " + md5.MD5(password, 8));
Console.WriteLine("MD5Special(password, nonce): " + md5.MD5Special(password, nonce));
Console.WriteLine("MD5Special(password, nonce, 8): " + md5.MD5Special(password, nonce, 8));
