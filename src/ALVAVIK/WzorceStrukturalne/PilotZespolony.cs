/*
 * Sends each power and channel command to every device in a list that can grow or shrink at run
 * time, keeping one channel history for the whole group.
 */
using System.Collections.Generic;
using System.Linq;

namespace ALVAVIK.WzorceStrukturalne
{
    public class PilotZespolony
    {
        private int poprzedniKanał;
        private int bieżącyKanał;
        private List<IUrządzenieRTV> urządzenia = new List<IUrządzenieRTV>();

        public PilotZespolony(params IUrządzenieRTV[] urządzenia)
        {
            // ToList builds a new list that replaces the initial empty one, so later adds and
            // removes leave the caller's array unchanged.
            this.urządzenia = urządzenia.ToList();
        }

        public void DodajUrządzenie(IUrządzenieRTV urządzenie)
        {
            urządzenia.Add(urządzenie);
        }

        public void UsuńUrządzenie(IUrządzenieRTV urządzenie)
        {
            urządzenia.Remove(urządzenie);
        }

        public void Włącz()
        {
            foreach (var urządzenie in urządzenia)
                urządzenie.Włącz();
            UstawKanał(1);
        }

        public void UstawKanał(int numerKanału)
        {
            poprzedniKanał = bieżącyKanał;
            bieżącyKanał = numerKanału;
            foreach (var urządzenie in urządzenia)
                urządzenie.UstawKanał(bieżącyKanał);
        }

        public void Wyłącz()
        {
            foreach (var urządzenie in urządzenia)
                urządzenie.Wyłącz();
        }

        public void PrzywróćPoprzedniKanał()
        {
            // With previous A and current B, this sets A and stores B as previous, so calling it
            // twice returns to B.
            UstawKanał(poprzedniKanał);
        }
    }
}
