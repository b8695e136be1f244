using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace _2_Player_Tetris
{
    class block
    {
        public int X { get; set; }
        public int Y { get; set; }

        public block(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int[,] L_0 = new int[4, 4]//L_0
        {
            {0,0,0,0},
            {0,0,1,0},
            {1,1,1,0},
            {0,0,0,0}
        };
        
        public int[,] L_1 = new int[4, 4]//L_1
        {
            {0,0,0,0},
            {0,1,0,0},
            {0,1,0,0},
            {0,1,1,0}
        };
        
        public int[,] L_2 = new int[4, 4]//L_2
        {
            {0,0,0,0},
            {0,0,0,0},
            {1,1,1,0},
            {1,0,0,0}
        };
        
        public int[,] L_3 = new int[4, 4]//L_3
        {
            {0,0,0,0},
            {1,1,0,0},
            {0,1,0,0},
            {0,1,0,0}
        };

        public int[,] J_0 = new int[4, 4]//J_0
        {
            {0,0,0,0},
            {0,1,0,0},
            {0,1,1,1},
            {0,0,0,0}
        };
        
        public int[,] J_1 = new int[4, 4]//J_1
        {
            {0,0,0,0},
            {0,0,1,0},
            {0,0,1,0},
            {0,1,1,0}
        };
        
        public int[,] J_2 = new int[4, 4]//J_2
        {
            {0,0,0,0},
            {0,0,0,0},
            {1,1,1,0},
            {0,0,1,0}
        };
        
        public int[,] J_3 = new int[4, 4]//J_3
        {
            {0,0,0,0},
            {0,1,1,0},
            {0,1,0,0},
            {0,1,0,0}
        };

        public int[,] T_0 = new int[4, 4]//T_0
        {
            {0,0,0,0},
            {0,1,0,0},
            {1,1,1,0},
            {0,0,0,0}
        };
        
        public int[,] T_1 = new int[4, 4]//T_1
        {
            {0,0,0,0},
            {0,1,0,0},
            {0,1,1,0},
            {0,1,0,0}
        };
        
        public int[,] T_2 = new int[4, 4]//T_2
        {
            {0,0,0,0},
            {0,0,0,0},
            {1,1,1,0},
            {0,1,0,0}
        };
        
        public int[,] T_3 = new int[4, 4]//T_3
        {
            {0,0,0,0},
            {0,1,0,0},
            {1,1,0,0},
            {0,1,0,0}
        };

        public int[,] S_0 = new int[4, 4]//S_0
        {
            {0,0,0,0},
            {0,1,1,0},
            {1,1,0,0},
            {0,0,0,0}
        };
        
        public int[,] S_1 = new int[4, 4]//S_1
        {
            {0,0,0,0},
            {1,0,0,0},
            {1,1,0,0},
            {0,1,0,0}
        };
        
        public int[,] Z_0 = new int[4, 4]//Z_0
        {
            {0,0,0,0},
            {1,1,0,0},
            {0,1,1,0},
            {0,0,0,0}
        };
        
        public int[,] Z_1 = new int[4, 4]//Z_1
        {
            {0,0,0,0},
            {0,0,1,0},
            {0,1,1,0},
            {0,1,0,0}
        };
        
        public int[,] I_0 = new int[4, 4]//I_0
        {
            {0,0,0,0},
            {0,0,0,0},
            {1,1,1,1},
            {0,0,0,0}
        };
        
        public int[,] I_1 = new int[4, 4]//I_1
        {
            {0,0,1,0},
            {0,0,1,0},
            {0,0,1,0},
            {0,0,1,0}
        };
        
        public int[,] O_0 = new int[4, 4]//O_0
        {
            {0,0,0,0},
            {0,2,2,0},
            {0,2,2,0},
            {0,0,0,0}
        };
    }
}
