/*
 * Uses the same single-device remote logic as PilotUniwersalny, but the constructor creates its
 * own Radio instead of receiving a device, so it drives only a radio.
 */
using ALVAVIK.WzorceStrukturalne;

namespace Most

{

    public class PilotPełnocnikDoRadia
    {
        private IUrządzenieRTV urządzenie;
        private int poprzedniKanał;
        private int bieżącyKanał;

        public PilotPełnocnikDoRadia()
        {
            urządzenie = new Radio();
        }

        public void Włącz()
        {
            urządzenie.Włącz();
            // Each power-on selects channel 1 and moves the prior channel into the history.
            UstawKanał(1);
        }

        public void UstawKanał(int numerKanału)
        {
            poprzedniKanał = bieżącyKanał;
            bieżącyKanał = numerKanału;
            urządzenie.UstawKanał(bieżącyKanał);
        }

        public void Wyłącz()
        {
            urządzenie.Wyłącz();
        }

        public void PrzywróćPoprzedniKanał()
        {
            UstawKanał(poprzedniKanał);
        }
    }

}
