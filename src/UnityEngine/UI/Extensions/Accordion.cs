/*
 * Holds the transition mode and duration for an accordion group that needs a vertical layout, size
 * fitter and toggle group on the same object, exposing serialized fields through public
 * properties.
 */
namespace UnityEngine.UI.Extensions
{
    [RequireComponent(typeof(VerticalLayoutGroup), typeof(ContentSizeFitter), typeof(ToggleGroup))]
    [AddComponentMenu("UI/Extensions/Accordion/Accordion Group")]
    public class Accordion : MonoBehaviour
    {
        ///
        /// Options used with tweening.
        ///
        public enum Transition
        {
            /// 
            /// No transition.
            /// 
            Instant,

            /// 
            /// Uses a tweening transition.
            /// 
            Tween
        }
        /// 
        /// Animate between tabs
        /// 
        [SerializeField]
        private Transition m_Transition;

        
        /// <summary>
        /// Unless set, this is Instant, the enum's first value.
        /// </summary>
        public Transition transition { get { return m_Transition; } set { m_Transition = value; } }

        [SerializeField]
        private float m_TransitionDuration = 0.3f;

        
        public float transitionDuration { get { return m_TransitionDuration; } set { m_TransitionDuration = value; } }   
    }
}
