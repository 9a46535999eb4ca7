/*
 * Start takes a TemassizKartEvent delegate, which receives a QTemassizKartBilgi; Stop takes
 * nothing; WriteData returns a bool.
 */
namespace Welroria.Domain.Model
{
    public interface ITemassizKartModule
    {
        void Start(TemassizKartEvent temassizKartEvent);
        void Stop();
        bool WriteData(QTemassizKartBilgi temassizKartBilgi);
    }

    public delegate void TemassizKartEvent(QTemassizKartBilgi temassizKartBilgi);
}
