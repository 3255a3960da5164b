/// <summary>
/// Declares empty driver types under three bases: PrinterDriver for printers, KeyboardDriver for
/// keyboards and IT_ABS.DLL_BALANCA for scales. The classes have no members, so a loaded driver is
/// told apart only by its runtime type, as Program prints it and the tests assert it.
/// </summary>
public abstract class PrinterDriver
{
}

public class Bematech2100Printer : PrinterDriver
{
}

public class DarumaFrPrinter : PrinterDriver
{
}

public class ElginPrinter : PrinterDriver
{
}

public class Sweda200Printer : PrinterDriver
{
}

public class EpsonFbIIPrinter : PrinterDriver
{
}

namespace SM_IMPRESSORA
{
    /// <summary>
    /// The class has the same name as its namespace, so it is referenced as
    /// SM_IMPRESSORA.SM_IMPRESSORA.
    /// </summary>
    public class SM_IMPRESSORA : PrinterDriver
    {
    }
}

public abstract class KeyboardDriver
{
}

namespace IT_GERTEC44
{
    public class IT_GERTEC44 : KeyboardDriver
    {
    }
}

namespace IT_FOURTH44
{
    public class IT_FOURTH44 : KeyboardDriver
    {
    }
}

namespace IT_KEYTEC
{
    public class IT_KEYTEC : KeyboardDriver
    {
    }
}

namespace IT_SMAK
{
    public class IT_SMAK : KeyboardDriver
    {
    }
}

namespace IT_SMAK44
{
    public class IT_SMAK44 : KeyboardDriver
    {
    }
}

public class Tld8217Scale : IT_ABS.DLL_BALANCA
{
}

public class Tld2096Scale : IT_ABS.DLL_BALANCA
{
}

public class FlzScale : IT_ABS.DLL_BALANCA
{
}

public class FlzCsScale : IT_ABS.DLL_BALANCA
{
}

public class FlzMfcScale : IT_ABS.DLL_BALANCA
{
}
