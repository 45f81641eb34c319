/*
 * Stand-in for the printer's native library "BemaFI32.dll" (there is no printer or driver here).
 * Built as libBemaFI32.so, which Mono loads for "BemaFI32.dll" from the program's folder.
 * Each function checks its source file and writes a plain-text file listing the parameters it
 * received and the source file's size. Returns: 1 success, -1 source file can't be opened,
 * -2 invalid parameter (Comando outside 0..4), -3 destination file can't be written.
 */
#include <stdio.h>

static long tamanho(const char *arquivo)
{
    long n;
    FILE *f = fopen(arquivo, "rb");

    if (f == NULL)
        return -1;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fclose(f);
    return n;
}

int Pririro_FI_FormatoDadosMF(const char *ArquivoOrigem, const char *ArquivoDestino, const char *TipoFormato,
                              const char *TipoRelatorio, const char *TipoIntervalo, const char *DadoInicial,
                              const char *DadoFinal)
{
    long n = tamanho(ArquivoOrigem);
    FILE *f;

    if (n < 0)
        return -1;
    f = fopen(ArquivoDestino, "w");
    if (f == NULL)
        return -3;
    fprintf(f, "FormatoDadosMF\nArquivoOrigem=%s\nArquivoDestino=%s\nTipoFormato=%s\nTipoRelatorio=%s\n"
               "TipoIntervalo=%s\nDadoInicial=%s\nDadoFinal=%s\nTamanhoOrigem=%ld\n",
            ArquivoOrigem, ArquivoDestino, TipoFormato, TipoRelatorio, TipoIntervalo, DadoInicial, DadoFinal, n);
    fclose(f);
    return 1;
}

int Pririro_FI_FormatoDadosMFD(const char *ArquivoOrigem, const char *ArquivoDestino, const char *TipoFormato,
                               const char *TipoLeitura, const char *DadoInicial, const char *DadoFinal,
                               const char *Usuario)
{
    long n = tamanho(ArquivoOrigem);
    FILE *f;

    if (n < 0)
        return -1;
    f = fopen(ArquivoDestino, "w");
    if (f == NULL)
        return -3;
    fprintf(f, "FormatoDadosMFD\nArquivoOrigem=%s\nArquivoDestino=%s\nTipoFormato=%s\nTipoLeitura=%s\n"
               "DadoInicial=%s\nDadoFinal=%s\nUsuario=%s\nTamanhoOrigem=%ld\n",
            ArquivoOrigem, ArquivoDestino, TipoFormato, TipoLeitura, DadoInicial, DadoFinal, Usuario, n);
    fclose(f);
    return 1;
}

/* Writes beside the source file, as <ArquivoOrigem>.cotepe.txt. */
int Pririro_FI_ArquivoMFD(const char *ArquivoOrigem, const char *DadoInicial, const char *DadoFinal,
                          const char *TipoParametro, const char *Usuario, int Comando, const char *ChaveCripto,
                          const char *CNPJPAF, int GerarUnico)
{
    char destino[4096];
    long n = tamanho(ArquivoOrigem);
    FILE *f;

    if (n < 0)
        return -1;
    if (Comando < 0 || Comando > 4)
        return -2;
    snprintf(destino, sizeof destino, "%s.cotepe.txt", ArquivoOrigem);
    f = fopen(destino, "w");
    if (f == NULL)
        return -3;
    fprintf(f, "ArquivoMFD\nArquivoOrigem=%s\nDadoInicial=%s\nDadoFinal=%s\nTipoParametro=%s\nUsuario=%s\n"
               "Comando=%d\nChaveCripto=%s\nCNPJPAF=%s\nGerarUnico=%d\nTamanhoOrigem=%ld\n",
            ArquivoOrigem, DadoInicial, DadoFinal, TipoParametro, Usuario, Comando, ChaveCripto, CNPJPAF,
            GerarUnico, n);
    fclose(f);
    return 1;
}
