/*
 * Stand-in for the printer's native library "BemaFI32.dll" (there is no printer or driver here).
 * Built as libBemaFI32.so, which Mono loads for "BemaFI32.dll" from the program's folder.
 * Each function checks its source file and writes a plain-text file listing the parameters it
 * received and the source file's size. Returns: 1 success, -1 source file can't be opened,
 * -2 invalid parameter (Comando outside 0..4), -3 destination file can't be written.
 */
#include <stdarg.h>
#include <stdio.h>

/* Checks the source file, then writes the listing to destino, ending with the source's size. */
static int grava(const char *ArquivoOrigem, const char *destino, const char *formato, ...)
{
    long n;
    va_list ap;
    FILE *f = fopen(ArquivoOrigem, "rb");

    if (f == NULL)
        return -1;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fclose(f);
    f = fopen(destino, "w");
    if (f == NULL)
        return -3;
    va_start(ap, formato);
    vfprintf(f, formato, ap);
    va_end(ap);
    fprintf(f, "TamanhoOrigem=%ld\n", n);
    fclose(f);
    return 1;
}

int Pririro_FI_FormatoDadosMF(const char *ArquivoOrigem, const char *ArquivoDestino, const char *TipoFormato,
                              const char *TipoRelatorio, const char *TipoIntervalo, const char *DadoInicial,
                              const char *DadoFinal)
{
    return grava(ArquivoOrigem, ArquivoDestino,
                 "FormatoDadosMF\nArquivoOrigem=%s\nArquivoDestino=%s\nTipoFormato=%s\nTipoRelatorio=%s\n"
                 "TipoIntervalo=%s\nDadoInicial=%s\nDadoFinal=%s\n",
                 ArquivoOrigem, ArquivoDestino, TipoFormato, TipoRelatorio, TipoIntervalo, DadoInicial, DadoFinal);
}

int Pririro_FI_FormatoDadosMFD(const char *ArquivoOrigem, const char *ArquivoDestino, const char *TipoFormato,
                               const char *TipoLeitura, const char *DadoInicial, const char *DadoFinal,
                               const char *Usuario)
{
    return grava(ArquivoOrigem, ArquivoDestino,
                 "FormatoDadosMFD\nArquivoOrigem=%s\nArquivoDestino=%s\nTipoFormato=%s\nTipoLeitura=%s\n"
                 "DadoInicial=%s\nDadoFinal=%s\nUsuario=%s\n",
                 ArquivoOrigem, ArquivoDestino, TipoFormato, TipoLeitura, DadoInicial, DadoFinal, Usuario);
}

/* Writes beside the source file, as <ArquivoOrigem>.cotepe.txt. */
int Pririro_FI_ArquivoMFD(const char *ArquivoOrigem, const char *DadoInicial, const char *DadoFinal,
                          const char *TipoParametro, const char *Usuario, int Comando, const char *ChaveCripto,
                          const char *CNPJPAF, int GerarUnico)
{
    char destino[4096];

    if (Comando < 0 || Comando > 4)
        return -2;
    snprintf(destino, sizeof destino, "%s.cotepe.txt", ArquivoOrigem);
    return grava(ArquivoOrigem, destino,
                 "ArquivoMFD\nArquivoOrigem=%s\nDadoInicial=%s\nDadoFinal=%s\nTipoParametro=%s\nUsuario=%s\n"
                 "Comando=%d\nChaveCripto=%s\nCNPJPAF=%s\nGerarUnico=%d\n",
                 ArquivoOrigem, DadoInicial, DadoFinal, TipoParametro, Usuario, Comando, ChaveCripto, CNPJPAF,
                 GerarUnico);
}
