/*
 * Radio implementation of IUrządzenieRTV that only prints a console message for each command,
 * including the channel number it receives.
 */
using System;

namespace ALVAVIK.WzorceStrukturalne
{
    public class Radio : IUrządzenieRTV
    {
        public void Włącz()
        {
            Console.WriteLine("Radio zostalo wlaczone");
        }
        public void Wyłącz()
        {
            Console.WriteLine("Radio zostalo wylaczone");
        }
        public void UstawKanał(int numerKanału)
        {
            Console.WriteLine("Kanal w radiu zmieniony na: " + numerKanału);
        }
    }
}
