/*
 * Forwards power and channel commands to one IUrządzenieRTV given at construction and remembers
 * the last two channels set, so PrzywróćPoprzedniKanał can switch back.
 */
namespace ALVAVIK.WzorceStrukturalne
{
    public class PilotUniwersalny
    {
        private IUrządzenieRTV urządzenie;
        /// <summary>
        /// Stays 0 until a second channel change, so restoring right after the first Włącz sends
        /// channel 0.
        /// </summary>
        private int poprzedniKanał;
        private int bieżącyKanał;

        public PilotUniwersalny(IUrządzenieRTV urządzenie)
        {
            this.urządzenie = urządzenie;
        }

        public void Włącz()
        {
            urządzenie.Włącz();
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
