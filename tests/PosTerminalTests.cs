/*
 * xUnit tests that pin PosTerminal's lookups: loading printers, keyboards and scales by name or
 * enum, mapping between printer descriptions and enum values, and calling its static Windows
 * helpers.
 */
using Xunit;

public class PosTerminalTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each Fact starts with a fresh terminal.
    /// </summary>
    private readonly PosTerminal terminal = new PosTerminal();

    [Fact]
    public void CarregarImpressora_PorDescricaoEPorEnum()
    {
        Assert.True(terminal.CarregarImpressora("BEMATECH 2100"));
        Assert.IsType<Bematech2100Printer>(terminal.Printer);
        Assert.True(terminal.CarregarImpressora(IT_ABS.enmImpFiscal.SM_IMPRESSORA));
        Assert.IsType<SM_IMPRESSORA.SM_IMPRESSORA>(terminal.Printer);

        // NULO, an unknown description and "SWEDA ST120" are all expected to fail.
        Assert.False(terminal.CarregarImpressora(IT_ABS.enmImpFiscal.NULO));
        Assert.False(terminal.CarregarImpressora("SWEDA ST120"));
        Assert.False(terminal.CarregarImpressora("DESCONHECIDA"));
    }

    [Fact]
    public void CarregarTeclado_NomeEmQualquerCaixa()
    {
        // Mixed-case "Gertec44" is expected to select IT_GERTEC44.
        Assert.True(terminal.CarregarTeclado("Gertec44"));
        Assert.IsType<IT_GERTEC44.IT_GERTEC44>(terminal.Keyboard);
        Assert.False(terminal.CarregarTeclado("xx"));
    }

    [Fact]
    public void CarregarBalanca()
    {
        Assert.True(terminal.CarregarBalanca("flz_cs"));
        Assert.IsType<FlzCsScale>(terminal.Scale);
        // For SM_BALANCA, only the return value is checked, not the loaded type.
        Assert.True(terminal.CarregarBalanca("SM_BALANCA"));
        Assert.False(terminal.CarregarBalanca(""));
    }

    [Fact]
    public void GetImpressora_DescricaoNomeDoEnumEDesconhecida()
    {
        Assert.Equal(IT_ABS.enmImpFiscal.IT_EPFBII, terminal.getImpressora("EPSON FBII"));
        // Besides descriptions, the enum member name itself is accepted; text that matches neither
        // yields NULO.
        Assert.Equal(IT_ABS.enmImpFiscal.IT_DRFR, terminal.getImpressora("IT_DRFR"));
        Assert.Equal(IT_ABS.enmImpFiscal.NULO, terminal.getImpressora("DESCONHECIDA"));
    }

    [Fact]
    public void GetNomeImpressora_PorEnumEPorDescricao()
    {
        Assert.Equal("SWEDA ST200", terminal.getNomeImpressora(IT_ABS.enmImpFiscal.IT_SW200));
        // Works in reverse, from an enum value or its member name to the description.
        Assert.Equal("ELGIN", terminal.getNomeImpressora("IT_ELG1E"));
    }

    [Fact]
    public void ChamadasDoWindows()
    {
        PosTerminal.BlockInput(false);
        Assert.True(PosTerminal.Beep(750, 300));
        Assert.True(PosTerminal.MessageBeep(PosTerminal.OldBeepTypes.SimpleBeep));
    }
}
