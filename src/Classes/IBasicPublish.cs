/*
 * Contract for commands that apply their change when Publish is called.
 */
namespace DALMEVIA.Classes
{
    public interface IBasicPublish
    {
        void Publish();
    }
}
