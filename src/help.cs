namespace _2_Player_Tetris
{
    class help
    {
        public static int score(int anzahl, int score, int level) // score wird berechnet
        {
            if (anzahl > 0)
            {
                switch (anzahl)
                {
                    case 4: score = score + 1000 * level; break;
                    case 3: score = score + 360 * level; break;
                    case 2: score = score + 120 * level; break;
                    case 1: score = score + 30 * level; break;
                }
            }
            return score;
        }
    }
}
