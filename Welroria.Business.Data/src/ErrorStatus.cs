/*
 * Three error codes fixed to the explicit values 0, 1 and 2.
 */
namespace Welroria.Business.Data

{
    public enum ErrorStatus

    {

        AllProductNotCounting = 0,

        HareketVar = 1,

        FarkliTerminalKullanmis = 2
    }
}
