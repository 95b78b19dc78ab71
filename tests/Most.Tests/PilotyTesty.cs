/*
 * xUnit tests that drive remotes over TV and radio objects and check the lines those objects print
 * to Console against the expected sequences. Wypisane redirects Console.Out to a StringWriter,
 * runs the given action, restores the previous writer and returns the captured non-empty lines.
 * Remotes are created and primed outside Wypisane where only the later output matters.
 */
using System;
using System.IO;
using ALVAVIK.WzorceStrukturalne;
using Most;
using Xunit;

namespace Most.Tests
{
    /// <summary>
    /// The devices print on Console, so every test reads Console.Out; the tests of one class
    /// never run in parallel.
    /// </summary>
    public class PilotyTesty
    {
        static string[] Wypisane(Action akcja)
        {
            // Keeping the old writer lets the finally block restore it even if the action throws;
            // otherwise later tests would write into a discarded StringWriter.
            var dawneWyjście = Console.Out;
            var wyjście = new StringWriter();
            Console.SetOut(wyjście);
            try
            {
                akcja();
            }
            finally
            {
                Console.SetOut(dawneWyjście);
            }
            // RemoveEmptyEntries drops the empty piece after the final newline, so "A\nB\n"
            // becomes ["A", "B"].
            return wyjście.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void ProgramWłączaRadioPrzełączaKanałyIWyłącza()
        {
            // The entry point is found through the assembly that holds PilotPełnocnikDoRadia and
            // is invoked with a null target and a single empty string array as its arguments.
            var punktWejścia = typeof(PilotPełnocnikDoRadia).Assembly.EntryPoint;

            var linie = Wypisane(() => punktWejścia.Invoke(null, new object[] { new string[0] }));

            Assert.Equal(new[] {
                "Radio zostalo wlaczone",
                "Kanal w radiu zmieniony na: 1",
                "Kanal w radiu zmieniony na: 11",
                "Kanal w radiu zmieniony na: 1",
                "Radio zostalo wylaczone" }, linie);
        }

        [Fact]
        public void PilotUniwersalnyPrzełączaMiędzyDwomaOstatnimiKanałami()
        {
            var pilot = new PilotUniwersalny(new Telewizor());

            var linie = Wypisane(() =>
            {
                // Switching on is expected to print the power message and then channel 1, which
                // becomes the channel that the first restore returns to.
                pilot.Włącz();
                pilot.UstawKanał(5);
                // Two restores in a row swap between the last two channels: 5 to 1, then back to
                // 5.
                pilot.PrzywróćPoprzedniKanał();
                pilot.PrzywróćPoprzedniKanał();
                pilot.Wyłącz();
            });

            Assert.Equal(new[] {
                "Telewizor zostal wlaczony",
                "Kanal w telewizorze zmieniony na: 1",
                "Kanal w telewizorze zmieniony na: 5",
                "Kanal w telewizorze zmieniony na: 1",
                "Kanal w telewizorze zmieniony na: 5",
                "Telewizor zostal wylaczony" }, linie);
        }

        [Fact]
        public void PilotUniwersalnyPrzywracaKanałZeroTużPoUtworzeniu()
        {
            var pilot = new PilotUniwersalny(new Radio());

            // On a remote that was just created, restoring is expected to print channel 0.
            Assert.Equal(new[] { "Kanal w radiu zmieniony na: 0" }, Wypisane(pilot.PrzywróćPoprzedniKanał));
        }

        [Fact]
        public void PilotZespolonySterujeDodanymiUrządzeniamiIPomijaUsunięte()
        {
            var telewizor = new Telewizor();
            var pilot = new PilotZespolony(telewizor);

            var linie = Wypisane(() =>
            {
                pilot.DodajUrządzenie(new Radio());
                pilot.Włącz();
                // The TV is removed after power-on, so the expected channel 7 and power-off lines
                // come only from the radio.
                pilot.UsuńUrządzenie(telewizor);
                pilot.UstawKanał(7);
                pilot.Wyłącz();
            });

            Assert.Equal(new[] {
                "Telewizor zostal wlaczony",
                "Radio zostalo wlaczone",
                "Kanal w telewizorze zmieniony na: 1",
                "Kanal w radiu zmieniony na: 1",
                "Kanal w radiu zmieniony na: 7",
                "Radio zostalo wylaczone" }, linie);
        }

        [Fact]
        public void PilotZespolonyUsuwaTylkoJedenWpisUrządzeniaDodanegoDwukrotnie()
        {
            var radio = new Radio();
            var pilot = new PilotZespolony();
            pilot.DodajUrządzenie(radio);
            pilot.DodajUrządzenie(radio);
            // The same radio added twice and removed once leaves one entry, so channel 3 is
            // printed exactly once.
            pilot.UsuńUrządzenie(radio);

            Assert.Equal(new[] { "Kanal w radiu zmieniony na: 3" }, Wypisane(() => pilot.UstawKanał(3)));
        }

        [Fact]
        public void PilotPoPonownymWłączeniuWracaNaOstatniKanał()
        {
            var pilot = new Pilot(new Telewizor(), new Radio());
            pilot.WłączUrządzenie();
            pilot.UstawKanałUrządzenia(4);
            pilot.WyłączUrządzenie();

            var linie = Wypisane(() =>
            {
                // Switching on is expected to print both power messages and then channel 4 for
                // each device; the restore then goes back to channel 1.
                pilot.WłączUrządzenie();
                pilot.PrzywróćPoprzedniKanał();
            });

            Assert.Equal(new[] {
                "Telewizor zostal wlaczony",
                "Radio zostalo wlaczone",
                "Kanal w telewizorze zmieniony na: 4",
                "Kanal w radiu zmieniony na: 4",
                "Kanal w telewizorze zmieniony na: 1",
                "Kanal w radiu zmieniony na: 1" }, linie);
        }
    }
}
