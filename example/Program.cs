/*
 * Loads printer, keyboard and scale drivers from the first three arguments, reports each result
 * and driver type, then calls the terminal's static input and beep methods.
 */
using System;

public class Program
{
    public static void Main(string[] args)
    {
        PosTerminal terminal = new PosTerminal();

        // C# evaluates arguments left to right, so Printer is read after the load it reports on.
        Console.WriteLine("Impressora: " + Carregado(terminal.CarregarImpressora(args[0]), terminal.Printer));
        Console.WriteLine("  getImpressora: " + terminal.getImpressora(args[0]));
        Console.WriteLine("  getNomeImpressora: " + terminal.getNomeImpressora(args[0]));
        Console.WriteLine("Teclado: " + Carregado(terminal.CarregarTeclado(args[1]), terminal.Keyboard));
        Console.WriteLine("Balanca: " + Carregado(terminal.CarregarBalanca(args[2]), terminal.Scale));

        PosTerminal.BlockInput(false);
        Console.WriteLine("Beep: " + PosTerminal.Beep(750, 300));
        Console.WriteLine("MessageBeep: " + PosTerminal.MessageBeep(PosTerminal.OldBeepTypes.Ok));
    }

    private static string Carregado(bool retorno, object driver)
    {
        // Example: false with a null driver gives "nao carregado, nenhum".
        return (retorno ? "carregado, " : "nao carregado, ") + (driver == null ? "nenhum" : driver.GetType().FullName);
    }
}
