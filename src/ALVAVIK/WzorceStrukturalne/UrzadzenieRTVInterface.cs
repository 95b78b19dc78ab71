/*
 * The three commands every remote here relies on: power on, power off, and set channel.
 */
namespace ALVAVIK.WzorceStrukturalne
{
    public interface IUrządzenieRTV
    {
        void Włącz();
        void Wyłącz();
        void UstawKanał(int numerKanału);
    }
}
