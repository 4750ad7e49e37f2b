// Stand-in for Microsoft.Xaml.Behaviors: the sound action, constructed only by Preloader.Load so that this library is loaded early.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
