/*
 * Declares the interfaces that printer classes such as Thermal implement, and the Kodowanie values
 * that UstawKodowanie accepts. IKomunikacja abstracts the port used to reach the printer.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Fiskarka.Fiskarka
{
    public enum Kodowanie
    {
        Mazovia, Latin2, Win1250
    }

    public interface IKodowanie
    {
        void UstawKodowanie(Kodowanie kodowanie);
    }

    public interface INip
    {
        string NumerNip { get; set; }
    }

    public interface ISzuflada
    {
        void OtworzSzuflade();
    }

    public interface ISygnal
    {
        void Sygnal();
    }

    public interface IUstawStopke
    {
        void UstawStopke(string tekst);
        void WyczyscStopke();
    }

    public interface IStopka
    {
        string Stopka { get; set; }
    }

    public interface ITest
    {
        void ParagonNaGrosz();
        string Wersja();
    }

    public interface IRaportDobowy
    {
        void RaportDobowy();
    }

    public interface IRaportOkresowy
    {
        void RaportOkresowy(DateTime dataOd, DateTime dataDo);
    }

    public interface IEuro
    {
        decimal KursEuro { get; set; }
        decimal WplataWEuro { get; set; }
    }

    /// <summary>
    /// Covers opening and closing the port, reading and writing bytes and strings, and setting
    /// parity. Parity is the System.IO.Ports type.
    /// </summary>
    public interface IKomunikacja
    {
        void Close();
        void Dispose();
        void Open();
        int Read(byte[] data, int start, int ilosc);
        int ReadByte();
        string ReadTo(string p);
        void Write(byte[] dane, int start, int ilosc);
        void Write(string komenda);
        void WriteLine(string komenda);
        void SetParity(Parity p);
    }

    public interface IStawkiVat
    {
        List<StawkaVAT> PobierzStawkiVat();
    }
}
