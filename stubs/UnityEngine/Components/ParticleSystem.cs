// Stand-in for Unity's UnityEngine.ParticleSystem: no particles; keeps the main module's settings
// the scripts read and write (MinMaxCurve/MinMaxGradient in constant form).
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        Color m_StartColor = Color.white;
        float m_GravityModifier;

        public MainModule main { get { return new MainModule(this); } }

        public struct MainModule
        {
            readonly ParticleSystem m_System;

            internal MainModule(ParticleSystem system) { m_System = system; }

            public MinMaxGradient startColor
            {
                get { return new MinMaxGradient(m_System.m_StartColor); }
                set { m_System.m_StartColor = value.color; }
            }

            public MinMaxCurve gravityModifier
            {
                get { return new MinMaxCurve(m_System.m_GravityModifier); }
                set { m_System.m_GravityModifier = value.constant; }
            }
        }

        public struct MinMaxCurve
        {
            public MinMaxCurve(float constant) { this.constant = constant; }

            public float constant { get; set; }

            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }

        public struct MinMaxGradient
        {
            /// <summary>
            /// Unity also turns a Color into a MinMaxGradient implicitly; this stub has no such
            /// operator.
            /// </summary>
            public MinMaxGradient(Color color) { this.color = color; }

            public Color color { get; set; }

        }
    }
}
