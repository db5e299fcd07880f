// Stand-in for the NikOpenX50 COM type library (the ERP's payroll engine, not published and not installable here): the kernel, company, payroll, payslip and wage-entry interfaces that 009/080 call. Plain stand-in: creating the Kernel fails as an unregistered COM class does, so the callers' own error paths run.
using System;
using System.Runtime.InteropServices;

namespace NikOpenX50
{
    public enum TIntDorlevelAppEnv
    {
        intnaeWIN,
        intnaeWEB
    }

    public enum TPuantajGirisTip
    {
        pgtKazanc,
        pgtYardim,
        pgtKesinti
    }

    public interface IKernel
    {
        TIntDorlevelAppEnv DorlevelAppEnv { get; set; }

        /// <summary>Opens a payroll company (işyeri) of an enterprise with the ERP user.</summary>
        Isyeri yeniISYERI(string isletme, string isyeri, string kullanici, string sifre, bool kilitli);
    }

    /// <summary>The payroll engine's kernel. The engine is not installed here: construction fails like an unregistered COM class.</summary>
    public class Kernel : IKernel
    {
        public const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public Kernel()
        {
            throw new COMException("NikOpenX50.Kernel: the ERP payroll engine (COM server) is not registered on this machine.", REGDB_E_CLASSNOTREG);
        }

        public TIntDorlevelAppEnv DorlevelAppEnv { get; set; }

        public Isyeri yeniISYERI(string isletme, string isyeri, string kullanici, string sifre, bool kilitli)
        {
            throw new COMException("NikOpenX50.Kernel: the ERP payroll engine is not available.", REGDB_E_CLASSNOTREG);
        }
    }

    public interface Isyeri
    {
        void IsyeriDegistir(string isyeri);

        Bordro yeniBORDRO();

        DorlevelCOMLibrary50.ICore DorlevelCore();
    }

    public interface Bordro
    {
        BordroZarf yeniBORDROZarf();

        KazancYardimKesintiPuantaj yeniKazancYardimKesintiPuantaj();
    }

    /// <summary>The payslip report of an employee for a month.</summary>
    public interface BordroZarf
    {
        string SicilNo1 { get; set; }

        string SicilNo2 { get; set; }

        int DizaynID { get; set; }

        int SimdikiYil { get; set; }

        int SimdikiAy { get; set; }

        int SimdikiAyIci { get; set; }

        string Sirket1 { get; set; }

        string Sirket2 { get; set; }

        void ExecuteReport();

        string HTMLOutput { get; }
    }

    /// <summary>An earning/benefit/deduction entry of an employee's payroll.</summary>
    public interface KazancYardimKesintiPuantaj
    {
        string SicilNo { get; set; }

        TPuantajGirisTip Tip { get; set; }

        int SiraNo { get; set; }

        double Deger { get; set; }

        double Tutar { get; set; }

        void PuantajSakla();
    }
}
