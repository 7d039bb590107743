/*
 * Wraps one loaded sound effect and plays it on demand.
 */
using Microsoft.Xna.Framework.Audio;

namespace fireworks
{
    public class ExplosionSound
    {
        private SoundEffect m_soundEffect;
        public ExplosionSound(SoundEffect soundEffect)
        {
            m_soundEffect = soundEffect;
        }

        public void Play()
        {
            // Each call makes a new instance, so several explosions close together can sound at
            // the same time instead of cutting each other off.
            SoundEffectInstance eff = m_soundEffect.CreateInstance();
            eff.IsLooped = false;
            eff.Play();
        }
    }
}
