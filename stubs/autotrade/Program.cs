// Sustituto de autotrade.exe, el bot que opera en la corredora las señales de trade.txt con la configuración de
// vars.dat. Aquí no hay corredora: escribe en stderr las líneas del bot que lee frmTrade y sortea el resultado de
// cada orden. Tras la sesión espera en stdin hasta que frmTrade lo termina.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

CultureInfo inv = CultureInfo.InvariantCulture;
void Log(string texto) => Console.Error.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss", inv) + " " + texto);
string F(double valor) => valor.ToString("0.00", inv);

Dictionary<string, string> vars = File.ReadAllLines("vars.dat").Select(l => l.Split('=', 2)).Where(c => c.Length == 2)
    .ToDictionary(c => c[0].Trim(), c => c[1].Trim());
int delay = int.Parse(vars["delay"]);
int martingale = int.Parse(vars["martingale"]);
double saldo = double.Parse(vars["saldo"], inv);
double entrada = double.Parse(vars["entrada"], inv);
double payout = double.Parse(vars["payout"], inv);
bool otc = vars["otc"] == "SIM";

Log("Delay em (segundos): " + delay);
Log("Moeda: " + vars["moeda"]);
Log("Expiração: " + vars["expiracao"] + "-minutos");
Log("Max. martingale: " + martingale);
Log("Saldo: " + F(saldo));
Log("Stop loss em (valor): " + F(double.Parse(vars["stop_loss"], inv)));
Log("Take profit em (valor): " + F(double.Parse(vars["take_profit"], inv)));
Log("Trabalhar em OTC: " + (otc ? "SIM" : "NAO"));
Log("Fuso horário: America/Argentina/Buenos_Aires. Iniciar? (S/N)");
string respuesta;
while ((respuesta = Console.ReadLine()) != "S")
    if (respuesta == null)
        return;

var señales = File.ReadAllLines("trade.txt").Select(l => l.Trim().Split(',')).Where(c => c.Length == 7)
    .Select(c => (hora: DateTime.ParseExact(string.Join(",", c, 0, 4), "dd,MM,yyyy,HH:mm", inv), monedas: c[4] + (otc ? "-OTC" : ""), vela: c[5], accion: c[6]))
    .OrderBy(s => s.hora).ToList();
Random random = new Random();
double lucro = 0;
foreach (var s in señales)
{
    DateTime apertura = s.hora.AddSeconds(-delay);
    Log("| Aguardando horário: " + apertura.ToString("dd/MM/yyyy HH:mm:ss", inv) + " | " + s.monedas + "  " + s.vela + "  " + s.accion);
    if (apertura < DateTime.Now)
    {
        Log("| ---> ERROE: ERRO nao foi possivel abrir a ordem no horario previsto: " + apertura.ToString("HH:mm:ss", inv) + " | " + s.monedas + "  " + s.vela);
        continue;
    }
    Thread.Sleep(apertura - DateTime.Now);
    Log("| ---> Abrindo entradas: Servidor: " + apertura.ToString("HH:mm:ss", inv) + " | " + s.monedas + " " + s.vela + " " + s.accion + " " + s.hora.ToString("HH:mm:ss/dd-MM-yyyy", inv));

    while (DateTime.Now < s.hora) // La orden cierra, y da su resultado, a la hora de la señal.
        Thread.Sleep(100);
    double valor = entrada;
    for (int orden = 0; orden <= martingale; orden++, valor *= 2) // Cada LOSS se repite al doble mientras quede martingale.
    {
        bool win = random.Next(2) == 0;
        double pagamento = win ? valor * payout / 100 : 0;
        saldo += win ? pagamento : -valor;
        lucro += win ? pagamento : -valor;
        Log("| ---> Ordem: " + s.monedas + " " + s.vela + " " + s.accion + " | Resultado: " + (win ? "WIN" : "LOSS") + " | Entrada: " + F(valor) + " | Pagamento: " + F(pagamento) + " | Banca: " + F(saldo));
        Log("| ---> Saldo: " + F(saldo) + " - Lucro: " + F(lucro));
        if (win)
            break;
    }
}
Log("Finalizando a execução dos trade dessa sessão");
while (Console.ReadLine() != null)
{
}
