/*
 * Chooses and builds the device drivers a point-of-sale terminal uses (a fiscal printer, a
 * keyboard and a scale), each picked by a name string and stored in a public field. Printer names
 * go through getImpressora, which accepts either a display description or an enum member name and
 * falls back to NULO. getNomeImpressora maps the enum back to the same descriptions. Each Carregar
 * method returns whether the name was recognised and leaves its field untouched otherwise. Three
 * Win32 imports expose input blocking and system beeps to callers.
 */
using System;
using System.Runtime.InteropServices;

public class PosTerminal
{
    /// <summary>
    /// Win32 call that blocks keyboard and mouse input when passed true and unblocks it when passed
    /// false.
    /// </summary>
    [DllImport("USER32.DLL")]

    public static extern void BlockInput(bool ABlockInput);

    /// <summary>
    /// Plays a tone through Win32, with frequency in hertz and duration in milliseconds.
    /// </summary>
    [DllImport("kernel32.dll")]

    public static extern bool Beep(int frequency, int duration);

    /// <summary>
    /// Plays the system sound tied to the given beep type.
    /// </summary>
    [DllImport("user32.dll")]

    public static extern bool MessageBeep(OldBeepTypes beepType);

    /// <summary>
    /// Values passed to MessageBeep; the underlying type is uint to match the Win32 parameter.
    /// </summary>
    public enum OldBeepTypes : uint
    {
        SimpleBeep = 0xffffffff,
        IconAsterisk = 0x00000040,
        IconExclamation = 0x00000030,
        IconHand = 0x00000010,
        IconQuestion = 0x00000020,
        Ok = 0x00000000
    }

    /// <summary>
    /// Driver fields stay null until the matching Carregar call succeeds, and a later successful
    /// call replaces the previous instance.
    /// </summary>
    public PrinterDriver Printer;
    public KeyboardDriver Keyboard;
    public IT_ABS.DLL_BALANCA Scale;

    /// <summary>
    /// Display descriptions are used in both directions: getImpressora turns them into enum values
    /// and getNomeImpressora returns them, so a description round-trips to itself.
    /// </summary>
    private const string Descricao_enmImpFiscal_NULL           = "NULO";
    private const string Descricao_enmImpFiscal_IT_BM20        = "BEMATECH 2100";
    private const string Descricao_enmImpFiscal_IT_DRFR        = "DARUMA FR";
    private const string Descricao_enmImpFiscal_IT_ELG1E       = "ELGIN";
    private const string Descricao_enmImpFiscal_IT_SW120       = "SWEDA ST120";
    private const string Descricao_enmImpFiscal_IT_SW200       = "SWEDA ST200";
    private const string Descricao_enmImpFiscal_IT_EPFBII      = "EPSON FBII";
    private const string Descricao_enmImpFiscal_IT_BM40        = "BEMATECH 4000";
    private const string Descricao_enmImpFiscal_SM_IMPRESSORA  = "SIMULADOR";

    public PosTerminal()
    {
    }

    /// <summary>
    /// Resolves the name through getImpressora first, so an unknown name becomes NULO, which has no
    /// case in the overload below and yields false.
    /// </summary>
    public bool CarregarImpressora(string impressora)
    {
        return CarregarImpressora(getImpressora(impressora));
    }

    /// <summary>
    /// Returns true only when a driver is built. Enum values without a case, such as NULO and
    /// IT_SW120, fall to default, return false and keep the current Printer.
    /// </summary>
    public bool CarregarImpressora(IT_ABS.enmImpFiscal Impressora)
    {
        bool retorno = false;

        switch (Impressora)
        {
            case IT_ABS.enmImpFiscal.IT_BM20:
                {
                    Printer = new Bematech2100Printer();
                    retorno = true;
                    break;
                }

            case IT_ABS.enmImpFiscal.IT_DRFR:
                {
                    Printer = new DarumaFrPrinter();
                    retorno = true;
                    break;
                }

            case IT_ABS.enmImpFiscal.IT_ELG1E:
                {
                    Printer = new ElginPrinter();
                    retorno = true;
                    break;
                }
            case IT_ABS.enmImpFiscal.IT_SW200:
                {
                    Printer = new Sweda200Printer();
                    retorno = true;
                    break;
                }
            case IT_ABS.enmImpFiscal.IT_EPFBII:
                {
                    Printer = new EpsonFbIIPrinter();
                    retorno = true;
                    break;
                }
            case IT_ABS.enmImpFiscal.IT_BM40:
                {
                    Printer = new Bematech2100Printer();
                    retorno = true;
                    break;
                }
            case IT_ABS.enmImpFiscal.SM_IMPRESSORA:
                {
                    Printer = new SM_IMPRESSORA.SM_IMPRESSORA();
                    retorno = true;
                    break;
                }
            default:
            break;
        }

        return retorno;
    }

    /// <summary>
    /// Matching ignores case because the name is upper-cased first, so "gertec44" selects the same
    /// driver as "GERTEC44". An unrecognised name returns false and keeps the current Keyboard.
    /// </summary>
    public bool CarregarTeclado(string Teclado)
    {
        bool retorno = false;

        switch (Teclado.ToUpper())
        {
            case "GERTEC44": {
                Keyboard = new IT_GERTEC44.IT_GERTEC44();
                retorno = true;
                break;
            }
            case "FOURTH44": {
                Keyboard = new IT_FOURTH44.IT_FOURTH44();
                retorno = true;
                break;
            }
            case "KEYTEC": {
                Keyboard = new IT_KEYTEC.IT_KEYTEC();
                retorno = true;
                break;
            }
            case "SMAK": {
                Keyboard = new IT_SMAK.IT_SMAK();
                retorno = true;
                break;
            }
            case "SMAK44": {
                Keyboard = new IT_SMAK44.IT_SMAK44();
                retorno = true;
                break;
            }
            default:
            break;
        }
        return retorno;
    }

    /// <summary>
    /// Upper-cases the name before matching, as the keyboard loader does. The SM_BALANCA case
    /// reports success without assigning Scale, so Scale keeps whatever it held before.
    /// </summary>
    public bool CarregarBalanca(string Balanca)
    {
        bool retorno = false;

        switch (Balanca.ToUpper())
        {
            case "TLD_8217": {
                Scale = new Tld8217Scale();
                retorno = true;
                break;
            }
            case "TLD_2096": {
                Scale = new Tld2096Scale();
                retorno = true;
                break;
            }
            case "FLZ": {
                Scale = new FlzScale();
                retorno = true;
                break;
            }
            case "FLZ_CS": {
                Scale = new FlzCsScale();
                retorno = true;
                break;
            }
            case "FLZ_MFC": {
                Scale = new FlzMfcScale();
                retorno = true;
                break;
            }
            case "SM_BALANCA": {
                retorno = true;
                break;
            }
            default:
                break;
        }
        return retorno;
    }

    /// <summary>
    /// Tries the fixed descriptions first, then treats the string as an enum member name; any
    /// exception along the way turns into NULO.
    /// </summary>
    public IT_ABS.enmImpFiscal getImpressora(string impressora)
    {
        try
        {
        // The description cases are compared exactly, so "DARUMA FR" matches but "Daruma FR" does
        // not and falls through to Enum.Parse.
        switch (impressora)
        {
            case Descricao_enmImpFiscal_NULL         :   
                return IT_ABS.enmImpFiscal.NULO;
            case Descricao_enmImpFiscal_IT_BM20      :
                return IT_ABS.enmImpFiscal.IT_BM20;     
            case Descricao_enmImpFiscal_IT_DRFR      :
                return IT_ABS.enmImpFiscal.IT_DRFR;     
            case Descricao_enmImpFiscal_IT_ELG1E     :
                return IT_ABS.enmImpFiscal.IT_ELG1E;    
            case Descricao_enmImpFiscal_IT_SW120     :
                return IT_ABS.enmImpFiscal.IT_SW120;    
            case Descricao_enmImpFiscal_IT_SW200     :
                return IT_ABS.enmImpFiscal.IT_SW200;    
            case Descricao_enmImpFiscal_IT_EPFBII    :
                return IT_ABS.enmImpFiscal.IT_EPFBII;   
            case Descricao_enmImpFiscal_IT_BM40      :
                return IT_ABS.enmImpFiscal.IT_BM40;     
            case Descricao_enmImpFiscal_SM_IMPRESSORA:
                return IT_ABS.enmImpFiscal.SM_IMPRESSORA;
            default:
                // Enum.Parse is case-sensitive here and also accepts numeric text, so "IT_DRFR"
                // gives IT_DRFR while "Daruma FR" throws and is handled by the catch below.
                return (IT_ABS.enmImpFiscal)Enum.Parse(typeof(IT_ABS.enmImpFiscal), impressora);
        }
        }
        catch
        {
            // Any parse failure lands here. For example, a null name skips every case, Enum.Parse
            // throws on null, and the result is NULO.
            return IT_ABS.enmImpFiscal.NULO;
        }
    }

    /// <summary>
    /// Accepts either a description or an enum member name, so "IT_BM40" returns "BEMATECH 4000"
    /// and an unknown name returns "NULO" through the NULO fallback.
    /// </summary>
    public string getNomeImpressora(string impressora)
    {
        return getNomeImpressora(getImpressora(impressora));
    }

    /// <summary>
    /// Maps each listed enum value to its description. Any other value, including a number cast to
    /// the enum that names no member, returns an empty string.
    /// </summary>
    public string getNomeImpressora(IT_ABS.enmImpFiscal Impressora)
    {
        try
        {
            switch (Impressora)
            {
                case IT_ABS.enmImpFiscal.NULO: return Descricao_enmImpFiscal_NULL;
                case IT_ABS.enmImpFiscal.IT_BM20 : return Descricao_enmImpFiscal_IT_BM20; 
                case IT_ABS.enmImpFiscal.IT_DRFR : return Descricao_enmImpFiscal_IT_DRFR; 
                case IT_ABS.enmImpFiscal.IT_ELG1E: return Descricao_enmImpFiscal_IT_ELG1E;
                case IT_ABS.enmImpFiscal.IT_SW120: return Descricao_enmImpFiscal_IT_SW120;
                case IT_ABS.enmImpFiscal.IT_SW200: return Descricao_enmImpFiscal_IT_SW200;
                case IT_ABS.enmImpFiscal.IT_EPFBII: return Descricao_enmImpFiscal_IT_EPFBII;
                case IT_ABS.enmImpFiscal.IT_BM40 : return Descricao_enmImpFiscal_IT_BM40; 
                case IT_ABS.enmImpFiscal.SM_IMPRESSORA: return Descricao_enmImpFiscal_SM_IMPRESSORA;
            }
            return "";
        }
        catch
        {
            return "";
        }
    }
}
