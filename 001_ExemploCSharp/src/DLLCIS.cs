using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each method is an extern binding resolved from miniImpressorasCIS.dll on its first call. A
/// missing DLL or export shows up as DllNotFoundException or EntryPointNotFoundException only when
/// that method is invoked, not when the class loads. Every binding returns int, and the class holds
/// no managed state.
/// </summary>
public class DllCIS
{
    /// <summary>
    /// These values are const, so they are copied into calling code at compile time; changing them
    /// means rebuilding the callers. Nothing in this class compares a result against them.
    /// </summary>
    public const int CIS_SUCESSO = 1;
    public const int CIS_ERRO = 0;

    /// <summary>
    /// No CharSet is given, so each string argument below is marshaled as a null-terminated ANSI
    /// copy. Characters outside the system code page may not reach the native side unchanged.
    /// </summary>
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ConfiguraTaxaSerial(int iBaudRate);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_IniciaPorta(string szPortaSerial);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_FechaPorta();
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeTexto(string szTexto);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeTextoTag(string szTexto);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_FormataTX(string szTexto, int iTipoLetra, int iItalico, int iSublinhado, int iExpandido, int iEnfatizado);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_AcionaGuilhotina(int iTipoCorte);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ComandoTX(string szComandoESCPOS, int iTamanho);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_Le_Status();
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_Le_Status_Gaveta();
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ConfiguraCodigoBarras(int iAltura, int iLargura, int iHRI, int iFonte, int iMargem);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasCODABAR(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasCODE128(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasCODE39(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasCODE93(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasEAN13(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasEAN8(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasITF(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasUPCA(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasUPCE(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasPDF417(string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeCodigoBarrasQRCODE(int iRestauracao, int iModulo, int iTipo, int iVersao, int iModo, string szCodigo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_GerarQRCodeArquivo(string szNomeArquivoDestino, string szDados);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeBitmap(string szPathArquivo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_AcionaGaveta();
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_LinhasGuilhotina(string szQtdeLinhas);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ConfigurarGuilhotina(int iHabilita, int qdteLinhas);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_StatusGuilhotina();
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ModoGaveta(int iModo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_LeModelo([MarshalAs(UnmanagedType.VBByRefStr)] ref string pszModelo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeSAT(String szPathArquivoXML, String szTipo);
    [DllImport("miniImpressorasCIS.dll")]
    public static extern int CIS_ImprimeSAT_Cancelamento(String szPathArquivoXML, String szQrCodeVenda, String szModoProducao);
}
