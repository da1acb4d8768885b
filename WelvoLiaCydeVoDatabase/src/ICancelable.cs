/*
 * Declares one member, Cancel, which returns a bool.
 */
namespace WelvoLia.CydeVo.Database
{
    public interface ICancelable
    {
        bool Cancel();
    }
}
