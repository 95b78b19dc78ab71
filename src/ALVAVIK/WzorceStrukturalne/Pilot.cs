namespace ALVAVIK.WzorceStrukturalne {
    class Pilot {
        IUrządzenieRTV[] urządzenia;
        int poprzedniKanał = 1;
        int bieżącyKanał = 1;

        public Pilot(params IUrządzenieRTV[] urządzenia) {
            this.urządzenia = urządzenia;
        }
        public void WłączUrządzenie() {
            foreach (var urządzenie in urządzenia)
                urządzenie.Włącz();
            // Re-sends the stored channel after power-on and leaves the channel history as it is.
            foreach (var urządzenie in urządzenia)
                urządzenie.UstawKanał(bieżącyKanał);
        }
        public void WyłączUrządzenie() {
            foreach (var urządzenie in urządzenia)
                urządzenie.Wyłącz();
        }
        public void UstawKanałUrządzenia(int numerKanału) {
            foreach (var urządzenie in urządzenia)
                urządzenie.UstawKanał(numerKanału);
            // Order matters: save the old current channel before overwriting it, so
            // PrzywróćPoprzedniKanał toggles, e.g. 1→5 leaves current 5, previous 1.
            poprzedniKanał = bieżącyKanał;
            bieżącyKanał = numerKanału;
        }
        public void PrzywróćPoprzedniKanał() {
            UstawKanałUrządzenia(poprzedniKanał);
        }
    }
}
