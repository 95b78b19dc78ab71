/*
 * Television implementation of IUrządzenieRTV where every command writes one console line, and
 * UstawKanał prints the number it gets unchanged.
 */
using System;

namespace ALVAVIK.WzorceStrukturalne
{
    public class Telewizor : IUrządzenieRTV
    {
        public void Włącz()
        {
            Console.WriteLine("Telewizor zostal wlaczony");
        }
        public void Wyłącz()
        {
            Console.WriteLine("Telewizor zostal wylaczony");
        }
        public void UstawKanał(int numerKanału)
        {
            Console.WriteLine("Kanal w telewizorze zmieniony na: " + numerKanału);
        }
    }
}
