// Sustituto de ConfiguradorAutotrade, el editor de la configuración del bot (vars.dat): muestra cada valor y lee
// uno nuevo de la entrada estándar; una línea vacía o el fin de la entrada lo conserva. Luego guarda vars.dat y sale.
using System;
using System.IO;

string[] lineas = File.ReadAllLines("vars.dat");
for (int i = 0; i < lineas.Length; i++)
{
    string[] campos = lineas[i].Split('=', 2);
    if (campos.Length < 2)
        continue;
    Console.Write(campos[0] + " [" + campos[1] + "]: ");
    string valor = Console.ReadLine();
    if (!string.IsNullOrWhiteSpace(valor))
        lineas[i] = campos[0] + "=" + valor.Trim();
}
File.WriteAllLines("vars.dat", lineas);
