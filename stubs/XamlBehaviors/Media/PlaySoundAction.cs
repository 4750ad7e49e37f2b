// Stand-in for Microsoft.Xaml.Behaviors: plays the wave file at Source when its trigger fires.
using System;
using System.Media;

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction : TriggerAction
    {
        public Uri Source { get; set; }

        public override void Invoke(object parameter)
        {
            if (Source == null)
                return;
            using (var player = new SoundPlayer(Source.IsAbsoluteUri ? Source.LocalPath : Source.OriginalString))
                player.Play();
        }
    }
}
