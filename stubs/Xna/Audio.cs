// A stand-in for XNA 3.1 (Microsoft.Xna.Framework.Audio): there is no audio device here, so nothing is played.
namespace Microsoft.Xna.Framework.Audio
{
    public class SoundEffect
    {
        internal SoundEffect()
        {
        }

        public SoundEffectInstance CreateInstance()
        {
            return new SoundEffectInstance();
        }
    }

    public class SoundEffectInstance
    {
        internal SoundEffectInstance()
        {
        }

        public bool IsLooped { get; set; }

        /// <summary>
        /// Play does nothing in this stub, where XNA plays the sound.
        /// </summary>
        public void Play()
        {
        }
    }
}
