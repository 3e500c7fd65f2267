/*
 * Holds the game's settings as a ProfileOptions subclass: display and hand toggles, sound, and two
 * bounded integers. The toggles store whatever is assigned, while AnimationSpeed and WaitForUno
 * replace out-of-range input with a fixed fallback instead of clamping it.
 */
using PocketLib2.User;

namespace PocketUno {
    public class Options : ProfileOptions {
        private bool showBackground = true;
        public bool ShowBackground {
            get { return showBackground; }
            set { showBackground = value; }
        }

        private bool sortHand = true;
        public bool SortHand {
            get { return sortHand; }
            set { sortHand = value; }
        }
        private int animationSpeed = 5;
        public int AnimationSpeed {
            get { return animationSpeed; }
            set {
                // Anything outside 0 to 20 falls back to 5, so 25 stores 5, not 20.
                if (value < 0 || value > 20)
                    value = 5;
                animationSpeed = value; 
            }
        }

        private int waitForUno = 3;
        public int WaitForUno {
            get { return waitForUno; }
            set {
                // The fallback here is 1, not the field's starting value of 3, so -1 stores 1.
                if (value < 0 || value > 5)
                    value = 1;
                waitForUno = value;
            }
        }

        /// <summary>
        /// Starts false, unlike the other toggles.
        /// </summary>
        private bool markPlayableCards;
        public bool MarkPlayableCards {
            get { return markPlayableCards; }
            set { markPlayableCards = value; }
        }

        private bool soundEffects = true;
        public bool SoundEffects {
            get { return soundEffects; }
            set { soundEffects = value; }
        }
    }


}
