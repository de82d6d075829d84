using System;
using VelnoTix;

// Usage: encrypt|decrypt <text>
if (args[0] == "encrypt")
    Console.WriteLine(Encryption.SimpleEncrypt(args[1]));
else
    Console.WriteLine(Encryption.SimpleDecrypt(args[1]));
