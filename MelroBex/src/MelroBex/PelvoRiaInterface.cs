/*
 * Declares the operations exposed over COM for receipt handling, payments, discounts, invoices,
 * reports and bank selection. It holds only signatures, so behavior comes from implementing
 * classes.
 */
using System;

using MelroBex.Banka;
using System.Runtime.InteropServices;

namespace MelroBex
{
    /// <summary>
    /// The fixed Guid is the interface identity that COM clients bind to. The dual type lets
    /// clients call through the vtable or by name through IDispatch, so changing either attribute
    /// breaks clients built against it.
    /// </summary>
    [Guid("2A3437BE-119D-43a0-B5A0-F4FCC88E5A11")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface PelvoRiaInterface
    {
        bool connect();
        bool checkConnectGMP3Coupling();
        int toplama(int sayi1, int sayi2);
        bool openReceipt(int _saleType, bool defer_print);
        float SellItem(string _name, string _prodGroup, string _measure, float _Price, float _Quantity);
        void SellDep();
        void voidLast();
        int payInCash(float _pay);
        int payWithBankCard(float _pay);
        bool cancelFR();
        void closeReceipt();
        void closeFRwithBank();
        string GenerateNewUnqNum();
        bool setUnqNum(string _unq_rcp_num);
        bool setgmp(bool _gmp3);
        bool setgmp_force(bool _gmp_force);
        bool setOperatorName(string _operatorName);
        object getStatus();
        bool openInvoice(DateTime _invDate, string _clientIdNum, string _invNum, int _typeClientIdNum, int _typeFatura, int _typeInvRec);
        bool OpenFoodReceipt(int _saleType, float _price);
        bool AdvanceReceipt(float _Amount, string _clientID, int _type, string _name, string _address);
        float DiscountAddition(int _DeviceDefined, string _name, float _discount_addition, bool _inPercents, bool _onDisplay);
        string ZRepData();
        void ProductGroupReport();
        void OperatorReport();
        void DailyReceiptReport();
        void ZReport();
        void XReport();
        /// <summary>
        /// Returns three values through out parameters, which COM clients see as by-reference
        /// arguments.
        /// </summary>
        void getBankList(out string _DefaultBankId, out string _DefaultBankName, out string[] _BanksList);
        int processCreditCard();
    }
}
