/*
 * Creates the radio-only remote and runs it through on, channel 11, restore and off, where the
 * restore returns to channel 1 set by Włącz.
 */
using ALVAVIK.WzorceStrukturalne;

namespace Most
{
    class Program
    {
        static void Main(string[] args)
        {
            Telewizor telewizor = new Telewizor();
            Radio radio = new Radio();

            PilotPełnocnikDoRadia pilotPełnocnik = new PilotPełnocnikDoRadia();
            pilotPełnocnik.Włącz();
            pilotPełnocnik.UstawKanał(11);
            pilotPełnocnik.PrzywróćPoprzedniKanał();
            pilotPełnocnik.Wyłącz();

        }
    }
}
