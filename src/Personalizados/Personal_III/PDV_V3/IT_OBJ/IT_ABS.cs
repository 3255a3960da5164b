/*
 * Holds the fiscal-printer enum that printer lookups map to, and the base class for scale drivers.
 */
namespace IT_ABS
{
    public enum enmImpFiscal
    {
        NULO,
        IT_BM20,
        IT_DRFR,
        IT_ELG1E,
        IT_SW120,
        IT_SW200,
        IT_EPFBII,
        IT_BM40,
        SM_IMPRESSORA
    }

    public abstract class DLL_BALANCA
    {
    }
}
