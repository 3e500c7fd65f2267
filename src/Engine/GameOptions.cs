/*
 * Holds the house rules for one game, each as a plain read-write property, and saves them to or
 * loads them from a binary stream. The defaults are a target score of 500 and players having to
 * say Uno, with every other rule off. Write and Read are a matched pair: Read pulls values back in
 * exactly the order Write puts them out. Any field added, removed or reordered in one must change
 * the same way in the other, or saved data reads into the wrong fields.
 */
using System.IO;

namespace PocketUno.Engine
{
    public class GameOptions
    {
        private int maxScore = 500;
        private bool isFirstToScoreWins;
        private bool isPlayPlus4AtAnyTime;
        private bool isProgressive;
        private bool isSevenO;
        private bool isJumpIn;
        private bool isPlayerHaveToSayUno = true;
        private int waitForUno;

        public int MaxScore
        {
            get { return maxScore; }
            set { maxScore = value; }
        }

        public bool IsFirstToScoreWins
        {
            get { return isFirstToScoreWins; }
            set { isFirstToScoreWins = value; }
        }

        public bool IsProgressive
        {
            get { return isProgressive; }
            set { isProgressive = value; }
        }

        public bool IsSevenO
        {
            get { return isSevenO; }
            set { isSevenO = value; }
        }

        public bool IsJumpIn
        {
            get { return isJumpIn; }
            set { isJumpIn = value; }
        }

        public bool IsPlayPlus4AtAnyTime
        {
            get { return isPlayPlus4AtAnyTime; }
            set { isPlayPlus4AtAnyTime = value; }
        }

        public bool IsPlayerHaveToSayUno
        {
            get { return isPlayerHaveToSayUno; }
            set { isPlayerHaveToSayUno = value; }
        }

        public int WaitForUno
        {
            get { return waitForUno; }
            set { waitForUno = value; }
        }

        #region persistence

        /// <summary>
        /// Writes a 4-byte integer and then six one-byte booleans; the plus-four flag comes after
        /// jump-in, not in declaration order.
        /// </summary>
        internal void Write(BinaryWriter w)
        {
            w.Write(maxScore);
            w.Write(isFirstToScoreWins);
            w.Write(isProgressive);
            w.Write(isSevenO);
            w.Write(isJumpIn);
            w.Write(isPlayPlus4AtAnyTime);
            w.Write(isPlayerHaveToSayUno);
        }

        internal static GameOptions Read(BinaryReader r)
        {
            GameOptions options = new GameOptions();

            options.maxScore = r.ReadInt32();
            options.isFirstToScoreWins = r.ReadBoolean();
            options.isProgressive = r.ReadBoolean();
            options.isSevenO = r.ReadBoolean();
            options.isJumpIn = r.ReadBoolean();
            options.isPlayPlus4AtAnyTime = r.ReadBoolean();
            options.isPlayerHaveToSayUno = r.ReadBoolean();

            return options;
        }

        #endregion
    }
}
