using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace _2_Player_Tetris
{
    public class Game2 : Microsoft.Xna.Framework.Game
    {
        private enum GameState { MainMenu, Singleplayer, Multiplayer, Credits };
        private GameState CurrentGameState = GameState.MainMenu;
        bool paused = false;
        private int screenWidth = 1200;
        private int screenHeight = 700;
        private Texture2D pausedTexture;
        private Rectangle pausedRectangle;
        GraphicsDeviceManager graphics;
        ContentManager contentManager;
        SpriteBatch spriteBatch;
        int lineVorher, lineNachher;
        int lineVorher2, lineNachher2;
        int x_offset;
        int y_offset;
        int modus = 1;
        gamefield gamefield = new gamefield();
        gamefield2 gamefield2 = new gamefield2();
        float speed = 0;
        float speed_2 = 0;
        block block1;
        block block2;
        static int hoehe = 4;
        static int breite = 4;
        char ID;
        char ID_2;
        string status;
        string status_2;
        int level = 1;
        int level_2 = 1;
        int lines = 0;
        int lines_2 = 0;
        int score = 0;
        int score_2 = 0;
        int x_offset_single = 450;
        int y_offset_single = 45;
        int x_offset_multi = 50;
        int x_offset_2 = 650;
        int y_offset_multi = 45;
        int y_offset_2 = 45;
        int x_offset_next = 420;
        int x_offset_next_2 = 1020;
        int y_offset_next = 60;
        int y_offset_next_2 = 60;
        int block_height = 30;
        public int current_block_zahl = 0;
        public int current_block_zahl_2 = 0;
        int current_block_pos_x;
        int current_block_pos_x_2;
        int current_block_pos_y;
        int current_block_pos_y_2;
        int nextBlock = 0;
        int nextBlock2 = 0;

        int[,] current_block = new int[hoehe, breite]; // für 4x4 Matrix Blockgröße
        int[,] current_block2 = new int[hoehe, breite];
        int[,] current_next_block = new int[hoehe, breite]; //blöcke für vorschau
        int[,] current_next_block2 = new int[hoehe, breite];
        int rotation = 0;
        int rotation2 = 0;
        int deleted = 0;
        int deleted2 = 0;

        static int left = 0;
        static int right = 3;
        static int bottom = 3;
        static int left2 = 0;
        static int right2 = 3;
        static int bottom2 = 3;
        int[,] move = new int[21, 12];
        int[,] move2 = new int[21, 12];
        int[,] temp = new int[21, 12];
        int[,] temp2 = new int[21, 12];
        int[,] temp1 = new int[21, 12];
        int[,] temp1_2 = new int[21, 12];

        Texture2D background; // Hintergrund multiplayer
        Texture2D single_background; // hintergrund Singleplayer
        Texture2D blocksprite; // spielstein
        Texture2D blocksprite_feld; // leeres spielfeld in einem der Farben
        Texture2D blocksprite_trans; // leeres spielfeld transparent

        SoundEffect blop; //sound einfügen
        SoundEffect punch;
        SoundEffect woosh;

        SpriteFont font; // Schrift einlesen

        KeyboardState oldState;
        KeyboardState oldState_2;

        static System.Random random = new Random();
        Color[] colors = new Color[] { Color.Black, Color.White,  Color.Orange, Color.Purple, Color.Red, Color.Green, Color.Cyan, Color.Yellow, Color.Blue, Color.Gray };

        private Button btnPlay;
        private Button btnQuit;
        private Button btnSinglePlay;
        private Button btnMultiPlay;
        private Button btnCredits;
        private Button btnMainMenu;

        public Game2() // spielfeld größe und Block setzen
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            contentManager = new ContentManager(Services);//Reserved !

            graphics.PreferredBackBufferWidth = screenWidth;
            graphics.PreferredBackBufferHeight = screenHeight;
            graphics.IsFullScreen = false;

            block1 = new block(4,0);
            block2 = new block(4,0);

            current_block_pos_x = block1.X;
            current_block_pos_x_2 = block2.X;
            current_block_pos_y = block1.Y;
            current_block_pos_y_2 = block2.Y;

            clearMove();
            clearMove2();
        }

        protected override void Initialize() //Initialisierung - Dinge die vor dem 1. Zeichnen noch fertig werden sollen
        {
            game_start();
            random_block();
            random_block_2();
            lineVorher = 0;
            lineVorher2 = 0;
            this.oldState = Keyboard.GetState();
            this.oldState_2 = Keyboard.GetState();
            base.Initialize();
        }

        protected override void LoadContent() // Bilder, Sound einlesen
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            single_background = Content.Load<Texture2D>("tetris_single");
            background = Content.Load<Texture2D>("tetris");
            blocksprite = Content.Load<Texture2D>("block_textur");
            blocksprite_feld = Content.Load<Texture2D>("block_leer");
            blocksprite_trans = Content.Load<Texture2D>("block_empty"); // noch im Hintergrund
            blop = Content.Load<SoundEffect>("Blop");
            punch = Content.Load<SoundEffect>("punch");
            woosh = Content.Load<SoundEffect>("woosh");
            font = Content.Load<SpriteFont>("score");
            graphics.PreferredBackBufferWidth = screenWidth;
            graphics.PreferredBackBufferHeight = screenHeight;
            graphics.ApplyChanges();
            IsMouseVisible = true;

            btnSinglePlay = new Button(Content.Load<Texture2D>("Button"), graphics.GraphicsDevice);
            btnSinglePlay.setPosition(new Vector2(65, 380));
            btnMultiPlay = new Button(Content.Load<Texture2D>("Button1"), graphics.GraphicsDevice);
            btnMultiPlay.setPosition(new Vector2(349, 380));
            btnCredits = new Button(Content.Load<Texture2D>("Button2"), graphics.GraphicsDevice);
            btnCredits.setPosition(new Vector2(633, 380));
            btnMainMenu = new Button(Content.Load<Texture2D>("Button2"), graphics.GraphicsDevice);
            btnMainMenu.setPosition(new Vector2(933, 380));

            pausedTexture = Content.Load<Texture2D>("PauseMenu");
            pausedRectangle = new Rectangle(0, 0, pausedTexture.Width, pausedTexture.Height);

            btnPlay = new Button(Content.Load<Texture2D>("Button1"), graphics.GraphicsDevice);
            btnPlay.setPosition(new Vector2(65, 380));
            btnQuit = new Button(Content.Load<Texture2D>("Button"), graphics.GraphicsDevice);
            btnQuit.setPosition(new Vector2(349, 380));

        }

        protected override void UnloadContent() { }

        protected override void Update(GameTime gameTime) // ständig im Hintergrund. z.B. tastatureingaben erkennen
        {

            KeyboardState keyboard = Keyboard.GetState();

            MouseState mouse = Mouse.GetState();

            if (!paused && CurrentGameState != GameState.MainMenu)
            {
                if (keyboard.IsKeyDown(Keys.Enter))
                {
                    paused = true;
                    btnPlay.isClicked = false;
                }

                base.Update(gameTime); //Reserved!

                if (gameTime != null) 
                {
                    speed += level; //Geschwindigkeit

                    if (CurrentGameState == GameState.Multiplayer) speed_2 += level_2; //multiplayer

                    if (speed >= 80)
                    {
                        block_down();
                        speed = 0;
                    }

                    if (speed_2 >= 80)
                    {
                        block_down2();
                        speed_2 = 0;
                    }
                }
                if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed) Exit();


            }
            else if (paused)
            {
                //Pause Menu
                if (btnPlay.isClicked) paused = false;

                if (btnQuit.isClicked) { CurrentGameState = GameState.MainMenu; paused = false; }

                btnPlay.Update(mouse);
                btnQuit.Update(mouse);
            }

            if (!paused && CurrentGameState != GameState.MainMenu) UpdateInput(blop, punch, woosh);
            if (!paused && CurrentGameState == GameState.Multiplayer) UpdateInput_2(blop, punch, woosh);

            switch (CurrentGameState)
            {
                case GameState.MainMenu:
                    if (btnSinglePlay.isClicked) CurrentGameState = GameState.Singleplayer;

                    btnSinglePlay.Update(mouse);

                    if (btnMultiPlay.isClicked) CurrentGameState = GameState.Multiplayer;

                    btnMultiPlay.Update(mouse);

                    if (btnCredits.isClicked) CurrentGameState = GameState.Credits;

                    btnCredits.Update(mouse);
                    break;
                case GameState.Singleplayer:
                    if (btnMainMenu.isClicked) CurrentGameState = GameState.MainMenu;
                    btnMainMenu.Update(mouse);
                    
                    break;
                case GameState.Multiplayer:
                    if (btnMainMenu.isClicked) CurrentGameState = GameState.MainMenu;
                    btnMainMenu.Update(mouse);
                    break;
                case GameState.Credits:
                    if (btnMainMenu.isClicked) CurrentGameState = GameState.MainMenu;
                
                    btnMainMenu.Update(mouse);
                    break;
            }

        }

        protected override void Draw(GameTime gameTime) //zeichnen
        {
            GraphicsDevice.Clear(Color.White);  //Lösche den Buffer Hintergrund, falls gewünscht

            Rectangle screenrect = new Rectangle(0, 0, screenWidth, screenHeight);//größe

            spriteBatch.Begin();

            if (modus == 1)
            {
                x_offset = x_offset_single;
                y_offset = y_offset_single;
                x_offset_next = 820;
                spriteBatch.Draw(single_background, screenrect, Color.White);
                drawField();
                drawBlock();
                drawNextBlock();
            }

            else if (modus == 2)
            {
                x_offset = x_offset_multi;
                y_offset = y_offset_multi;
                spriteBatch.Draw(background, screenrect, Color.White);
                drawField();
                drawfield2();
                drawBlock();
                drawBlock_2();
                drawNextBlock();
                drawNextBlock2();
            }

            lineVorher = lineNachher;
            lineVorher2 = lineNachher2;

            switch (CurrentGameState)
            {
                case GameState.MainMenu:
                    spriteBatch.Draw(Content.Load<Texture2D>("MainMenu"), new Rectangle(0, 0, screenWidth, screenHeight), Color.White);
                    btnSinglePlay.Draw(spriteBatch);
                    btnMultiPlay.Draw(spriteBatch);
                    btnCredits.Draw(spriteBatch);
                    break;
                case GameState.Singleplayer:
                    x_offset = x_offset_single;
                    y_offset = y_offset_single;
                    x_offset_next = 820;
                    spriteBatch.Draw(single_background, screenrect, Color.White);
                    drawField();
                    drawBlock();
                    drawNextBlock();
                    btnMainMenu.Draw(spriteBatch);
                    break;
                case GameState.Multiplayer:
                    x_offset = x_offset_multi;
                    y_offset = y_offset_multi;
                    x_offset_next = 420;
                    spriteBatch.Draw(background, screenrect, Color.White);
                    drawField();
                    drawfield2();
                    drawBlock();
                    drawBlock_2();
                    drawNextBlock();
                    drawNextBlock2();
                    btnMainMenu.Draw(spriteBatch);
                    break;
                case GameState.Credits:
                    btnMainMenu.Draw(spriteBatch);
                    break;
            }

            if (CurrentGameState == GameState.Singleplayer || CurrentGameState == GameState.Multiplayer) // Zahlen über dem Spielfeld
            {
                spriteBatch.DrawString(font, "Lines: " + lines.ToString(), new Vector2(415, 245), Color.White);
                spriteBatch.DrawString(font, "Lines: " + lines_2.ToString(), new Vector2(1015, 245), Color.White);
                spriteBatch.DrawString(font, "Level: " + level.ToString(), new Vector2(415, 270), Color.White);
                spriteBatch.DrawString(font, "Level: " + level_2.ToString(), new Vector2(1015, 270), Color.White);
                spriteBatch.DrawString(font, "Score: " + score.ToString(), new Vector2(415, 295), Color.White);
                spriteBatch.DrawString(font, "Score: " + score_2.ToString(), new Vector2(1015, 295), Color.White);
            }

            if (paused)
            {
                spriteBatch.Draw(pausedTexture, pausedRectangle, Color.White);
                btnPlay.Draw(spriteBatch);
                btnQuit.Draw(spriteBatch);
            }
            spriteBatch.End();

            base.Draw(gameTime); //Reserved!
        }
        //##################################################

        public void game_start()
        {
            
        }

        //##################################################

        private void checkState()//alle Zustände abfragen 
        {
            //Buchstabe ermitteln!!
            switch (current_block_zahl)
            {
                case 0: ID = 'L'; break;
                case 1: ID = 'J'; break;
                case 2: ID = 'T'; break;
                case 3: ID = 'S'; break;
                case 4: ID = 'Z'; break;
                case 5: ID = 'I'; break;
                case 6: ID = 'O'; break;
            }

            status = ID + "_" + rotation.ToString();

            if (status == "L_0")
            {
                current_block = block1.L_0;
            }
            else if (status == "L_1")
            {
                current_block = block1.L_1;
            }
            else if (status == "L_2")
            {
                current_block = block1.L_2;
            }
            else if (status == "L_3")
            {
                current_block = block1.L_3;
            }
            else if (status == "J_0")
            {
                current_block = block1.J_0;
            }
            else if (status == "J_1")
            {
                current_block = block1.J_1;
            }
            else if (status == "J_2")
            {
                current_block = block1.J_2;
            }
            else if (status == "J_3")
            {
                current_block = block1.J_3;
            }
            else if (status == "T_0")
            {
                current_block = block1.T_0;
            }
            else if (status == "T_1")
            {
                current_block = block1.T_1;
            }
            else if (status == "T_2")
            {
                current_block = block1.T_2;
            }
            else if (status == "T_3")
            {
                current_block = block1.T_3;
            }
            else if (status == "S_0")
            {
                current_block = block1.S_0;
            }
            else if (status == "S_1")
            {
                current_block = block1.S_1;
            }
            else if (status == "S_2")
            {
                current_block = block1.S_0;
            }
            else if (status == "S_3")
            {
                current_block = block1.S_1;
            }
            else if (status == "Z_0")
            {
                current_block = block1.Z_0;
            }
            else if (status == "Z_1")
            {
                current_block = block1.Z_1;
            }
            else if (status == "Z_2")
            {
                current_block = block1.Z_0;
            }
            else if (status == "Z_3")
            {
                current_block = block1.Z_1;
            }
            else if (status == "I_0")
            {
                current_block = block1.I_0;
            }
            else if (status == "I_1")
            {
                current_block = block1.I_1;
            }
            else if (status == "I_2")
            {
                current_block = block1.I_0;
            }
            else if (status == "I_3")
            {
                current_block = block1.I_1;
            }
            else if (status == "O_0")
            {
                current_block = block1.O_0;
            }
            else if (status == "O_1")
            {
                current_block = block1.O_0;
            }
            else if (status == "O_2")
            {
                current_block = block1.O_0;
            }
            else if (status == "O_3")
            {
                current_block = block1.O_0;
            }
            
            abmessungen();
        }
             
        private void checkState2()//alle Zustände abfragen 
        {
            //Buchstabe ermitteln!!
            switch (current_block_zahl_2)
            {
                case 0: ID_2 = 'L'; break;
                case 1: ID_2 = 'J'; break;
                case 2: ID_2 = 'T'; break;
                case 3: ID_2 = 'S'; break;
                case 4: ID_2 = 'Z'; break;
                case 5: ID_2 = 'I'; break;
                case 6: ID_2 = 'O'; break;
            }

            status_2 = ID_2 + "_" + rotation2.ToString();

            if (status_2 == "L_0")
            {
                current_block2 = block2.L_0;
            }
            else if (status_2 == "L_1")
            {
                current_block2 = block2.L_1;
            }
            else if (status_2 == "L_2")
            {
                current_block2 = block2.L_2;
            }
            else if (status_2 == "L_3")
            {
                current_block2 = block2.L_3;
            }
            else if (status_2 == "J_0")
            {
                current_block2 = block2.J_0;
            }
            else if (status_2 == "J_1")
            {
                current_block2 = block2.J_1;
            }
            else if (status_2 == "J_2")
            {
                current_block2 = block2.J_2;
            }
            else if (status_2 == "J_3")
            {
                current_block2 = block2.J_3;
            }
            else if (status_2 == "T_0")
            {
                current_block2 = block2.T_0;
            }
            else if (status_2 == "T_1")
            {
                current_block2 = block2.T_1;
            }
            else if (status_2 == "T_2")
            {
                current_block2 = block2.T_2;
            }
            else if (status_2 == "T_3")
            {
                current_block2 = block2.T_3;
            }
            else if (status_2 == "S_0")
            {
                current_block2 = block2.S_0;
            }
            else if (status_2 == "S_1")
            {
                current_block2 = block2.S_1;
            }
            else if (status_2 == "S_2")
            {
                current_block2 = block2.S_0;
            }
            else if (status_2 == "S_3")
            {
                current_block2 = block2.S_1;
            }
            else if (status_2 == "Z_0")
            {
                current_block2 = block2.Z_0;
            }
            else if (status_2 == "Z_1")
            {
                current_block2 = block2.Z_1;
            }
            else if (status_2 == "Z_2")
            {
                current_block2 = block2.Z_0;
            }
            else if (status_2 == "Z_3")
            {
                current_block2 = block2.Z_1;
            }
            else if (status_2 == "I_0")
            {
                current_block2 = block2.I_0;
            }
            else if (status_2 == "I_1")
            {
                current_block2 = block2.I_1;
            }
            else if (status_2 == "I_2")
            {
                current_block2 = block2.I_0;
            }
            else if (status_2 == "I_3")
            {
                current_block2 = block2.I_1;
            }
            else if (status_2 == "O_0")
            {
                current_block2 = block2.O_0;
            }
            else if (status_2 == "O_1")
            {
                current_block2 = block2.O_0;
            }
            else if (status_2 == "O_2")
            {
                current_block2 = block2.O_0;
            }
            else if (status_2 == "O_3")
            {
                current_block2 = block2.O_0;
            }
           
            abmessungen_2();
        }

        //---------------------------------------------------

        private void clearMove()
        {
            for (int i = 0; i < 21; i++)
            {
                for (int j = 0; j < 12; j++)

                {
                    temp[i, j] = move[i, j];
                    move[i, j] = 0;
                }
            }
        }

        private void clearMove2()
        {
            for (int i = 0; i < 21; i++)
            {
                for (int j = 0; j < 12; j++)

                {
                    temp2[i, j] = move2[i, j];
                    move2[i, j] = 0;
                }
            }
        }

        //-----------------------------------------------------

        private void random_block() //erstellt 1. Block + vorschau
        {
            current_block_zahl = random.Next(7);
            nextBlock = random.Next(7);

            rotation = 0;
            checkState();

            for (int i = 0; i < hoehe; i++)
            {
                for (int j = 0; j < breite; j++)
                {
                    move[i, j+current_block_pos_x] = current_block[i, j];
                }
            }
        }

        private void random_block_2() //erstellt 1. Block + vorschau
        {
            current_block_zahl_2 = random.Next(7);
            nextBlock2 = random.Next(7);

            rotation2 = 0;
            checkState2();

            for (int i = 0; i < hoehe; i++)
            {
                for (int j = 0; j < breite; j++)
                {
                    move2[i, j + current_block_pos_x_2] = current_block2[i, j];
                }
            }
        }

        private void new_block(int rnd) //erstellt Block: random(übergabe)
        {
            current_block_zahl = rnd;
            rotation = 0;
            checkState();

            for (int i = 0; i < hoehe; i++)
            {
                for (int j = 0; j < breite; j++)
                {
                    move[i, j + current_block_pos_x] = current_block[i, j];
                }
            }

            nextBlock = random.Next(7);
        }

        private void new_block_2(int rnd) //erstellt Block: random(übergabe)
        {
            current_block_zahl_2 = rnd;

            rotation2 = 0;
            checkState2();

            for (int i = 0; i < hoehe; i++)
            {
                for (int j = 0; j < breite; j++)
                {
                    move2[i, j + current_block_pos_x_2] = current_block2[i, j];
                }
            }

            nextBlock2 = random.Next(7);
        }

        //------------------------------------------------------

        private void moveLeft()
        {
            if (leftCheck())
            {
                clearMove();
                
                for (int i = 0; i < 20; i++)
                {
                   
                    for (int j = 0; j < 10; j++)
                    {
                        move[i, j] = temp[i, j + 1];
                    }
                }
                block1.X -= 1;
            }
            else
            {
                block1.X = block1.X;
            }
        }

        private void moveLeft2()
        {
            if (leftCheck2())
            {
                clearMove2();

                for (int i = 0; i < 20; i++)
                {

                    for (int j = 0; j < 10; j++)
                    {
                        move2[i, j] = temp2[i, j + 1];
                    }
                }
                block2.X -= 1;
            }
            else
            {
                block2.X = block2.X;
            }
        }

        //------------------------------------------

        private void moveRight()
        {
            if (rightCheck())
            {
                clearMove();

                for (int i = 0; i < 20; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        move[i, j + 1] = temp[i, j];
                    }
                }
                block1.X += 1;
            }
            else
            {
                block1.X = block1.X;
            }
        }

        private void moveRight2()
        {
            if (rightCheck2())
            {
                clearMove2();

                for (int i = 0; i < 20; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        move2[i, j + 1] = temp2[i, j];
                    }
                }
                block2.X += 1;
            }
            else
            {
                block2.X = block2.X;
            }
        }

        //------------------------------------------------------

        private void rotate()
        {
            if (ID == 'O')
            {
                //nix tun
            }
            else if (valid_move())
            {
                if (status == "I_1" || status == "I_3") { if (block1.X == 8) { block1.X = 7; } }//illiterationsfehler im I feld beheben

                for (int i = block1.X; i < block1.X + hoehe; i++) // rotationsbereich löschen
                {
                    for (int j = block1.Y; j < block1.Y + breite; j++)
                    {
                        checkState();
                    }
                }

                if (rotation > 2)
                {
                    rotation = 0;
                    Console.WriteLine("AUSGANGSZUSTAND");
                }
                else 
                {
                    rotation++;
                    Console.WriteLine("Rotation: " + rotation);
                }

                checkState();
                for (int i = block1.X; i < block1.X + hoehe; i++) // rotationsbereich erstellen
                {
                    for (int j = block1.Y; j < block1.Y + hoehe; j++)
                    {
                        move[j, i] = current_block[j - block1.Y, i - block1.X];
                    }
                }
            }
        }

        private void rotate2()
        {
            if (ID_2 == 'O')
            {
                //nix tun
            }
            else if (valid_move2())
            {
                if (status_2 == "I_1" || status_2 == "I_3") { if (block2.X == 8) { block2.X = 7; } }//illiterationsfehler im I feld beheben

                for (int i = block2.X; i < block2.X + hoehe; i++) // rotationsbereich löschen
                {
                    for (int j = block2.Y; j < block2.Y + breite; j++)
                    {
                        checkState2();
                    }
                }

                if (rotation2 > 2)
                {
                    rotation2 = 0;
                    Console.WriteLine("AUSGANGSZUSTAND");
                }
                else
                {
                    rotation2++;
                    Console.WriteLine("Rotation: " + rotation2);
                }

                checkState2();
                for (int i = block2.X; i < block2.X + hoehe; i++) // rotationsbereich erstellen
                {
                    for (int j = block2.Y; j < block2.Y + hoehe; j++)
                    {
                        move2[j, i] = current_block2[j - block2.Y, i - block2.X];
                    }
                }
            }
        }
        //------------------------------------------

        private void drop()
        {
            while (downCheck())
            {
                block_down();
            }
            block_down();
        }

        private void drop2()
        {
            while (downCheck2())
            {
                block_down2();
            }
            block_down2();
        }

        //------------------------------------------

        private void block_down()
        {
            if (downCheck()) // falls unten frei ist
            {
                clearMove();
                for (int i = 0; i < 20; i++)
                {
                    for (int j = 0; j < 11; j++)
                    {
                        move[i + 1, j] = temp[i, j];
                    }
                }
                block1.Y += 1; //y ordinate bewegen
            }
            else //>>> falls downcheck == false = gelandet
            {
                copy();
                fullLine();
            }
        }

        //multiplayer
        private void block_down2()
        {
            if (downCheck2()) // falls unten frei ist
            {
                clearMove2();
                for (int i = 0; i < 20; i++)
                {
                    for (int j = 0; j < 11; j++)
                    {
                        move2[i + 1, j] = temp2[i, j];
                    }
                }
                block2.Y += 1; //y ordinate bewegen
            }
            else //>>> falls block2 downcheck == false = gelandet
            {
                copy2();
                fullLine2();
            }
        }

        //--------------------------------------------------

        private bool valid_move() //überprüft die ob der nächste Rotationsschritt valide ist
        {
            if (downCheck() == false)
            {
                return false;
            }
            else if (leftCheck() == false)
            {
                return false;
            }
            else if (rightCheck() == false)
            {
                return false;
            }
            else return true;
        }

        private bool valid_move2() //überprüft die ob der nächste Rotationsschritt valide ist
        {
            if (downCheck2() == false)
            {
                System.Console.WriteLine("DON'T DOWNN WITH ME!");
                return false;
            }
            else if (leftCheck2() == false)
            {
                System.Console.WriteLine("DON'T LEFT WITH ME!");
                return false;
            }
            else if (rightCheck2() == false)
            {
                System.Console.WriteLine("DON'T RIGHT WITH ME!");
                return false;
            }
            else return true;
        }

        private bool downCheck()
        {
            bool flag = true;

            int xDimension = block1.X;
            int yDimension = block1.Y;

            int downValue = bottom + 1;
            if (status == "I_0" || status == "I_2") downValue = 3;
            if (status == "I_1" || status == "I_3") downValue = 4;

            int endX = xDimension + left;
            int startX = xDimension + right;
            int startY = yDimension + downValue;
            for (int i = startY; i > yDimension; i--)
            {
                for (int j = endX; j <= startX; j++)
                {
                    if (gamefield.field[i, j] != 0)
                    {
                        if (isStone(i - yDimension - 1, j - xDimension))
                        {
                            flag = false;
                            return flag;
                        }
                    }
                }
            }

            return flag;
        }

        private bool downCheck2()
        {
            bool flag = true;

            int xDimension = block2.X;
            int yDimension = block2.Y;

            int downValue = bottom2 + 1;
            if (status_2 == "I_0" || status_2 == "I_2") downValue = 3;
            if (status_2 == "I_1" || status_2 == "I_3") downValue = 4;

            int endX = xDimension + left2;
            int startX = xDimension + right2;
            int startY = yDimension + downValue;
            for (int i = startY; i > yDimension; i--)
            {
                for (int j = endX; j <= startX; j++)
                {
                    if (gamefield2.field2[i, j] != 0)
                    {
                        if (isStone2(i - yDimension - 1, j - xDimension))
                        {
                            flag = false;
                            return flag;
                        }
                    }
                }
            }
            return flag;
        }

        //------------------------------------------

        private bool leftCheck()
        {
            bool flag = true;
            int xDimension = block1.X;
            int yDimension = block1.Y;

            //Prüfung des linken teil des Blocks zum Spielfeld hin
            int endX = xDimension + left;
            int startX = xDimension + right;
            int startY = yDimension + bottom;

            //Wenn am xMin-Rand
            if (block1.X == 0)
            {
                flag = false;
                return flag;
            }
            else
            {

                for (int i = endX - 1; i < startX; i++)
                {
                    for (int j = yDimension; j <= startY; j++)
                    {
                        if (gamefield.field[j, i] != 0)
                        {
                            if (isStone(j - yDimension, i + 1 - xDimension))
                            {
                                System.Console.WriteLine("linksVOLL");
                                flag = false;
                                return flag;
                            }
                        }
                    }
                }

                return flag;
            }
        }

        private bool leftCheck2()
        {
            bool flag = true;
            int xDimension = block2.X;
            int yDimension = block2.Y;

            //Prüfung des linken teil des Blocks zum Spielfeld hin
            int endX = xDimension + left2;
            int startX = xDimension + right2;
            int startY = yDimension + bottom2;

            //Wenn am xMin-Rand
            if (block2.X == 0)
            {
                flag = false;
                return flag;
            }
            else
            {

                for (int i = endX - 1; i < startX; i++)
                {
                    for (int j = yDimension; j <= startY; j++)
                    {
                        if (gamefield2.field2[j, i] != 0)
                        {
                            if (isStone2(j - yDimension, i + 1 - xDimension))
                            {
                                System.Console.WriteLine("linksVOLL");
                                flag = false;
                                return flag;
                            }
                        }
                    }
                }

                return flag;
            }
        }

        //-------------------------------------------

        private bool rightCheck()
        {
            bool flag = true;
            int xDimension = block1.X;
            int yDimension = block1.Y;

            int endX = xDimension + left;
            int startX = xDimension + right + 1;
            int startY = yDimension + bottom;

            for (int i = startX; i > endX; i--)
            {
                for (int j = yDimension; j <= startY; j++)
                {
                    if (gamefield.field[j, i] != 0)
                    {
                        if (isStone(j - yDimension, i - 1 - xDimension))
                        {
                            System.Console.WriteLine("rechtsVOLL");
                            flag = false;
                            return flag;
                        }
                    }
                }
            }

            return flag;
        }

        private bool rightCheck2()
        {
            bool flag = true;
            int xDimension = block2.X;
            int yDimension = block2.Y;

            int endX = xDimension + left2;
            int startX = xDimension + right2 + 1;
            int startY = yDimension + bottom2;

            for (int i = startX; i > endX; i--)
            {
                for (int j = yDimension; j <= startY; j++)
                {
                    if (gamefield2.field2[j, i] != 0)
                    {
                        if (isStone2(j - yDimension, i - 1 - xDimension))
                        {
                            System.Console.WriteLine("rechtsVOLL");
                            flag = false;
                            return flag;
                        }
                    }
                }
            }
            return flag;
        }

        //------------------------------------------

        private bool isStone(int x, int y) //true == es ist ein stein da
        {
            if (current_block[x, y] != 0) return true;
            else return false;
        }

        private bool isStone2(int x, int y) //true == es ist ein stein da
        {
            if (current_block2[x, y] != 0) return true;
            else return false;
        }

        //-------------------------------------------


        private void abgleich() // überprüfung ob der block im array und array in feld stimmen
        {
            Console.WriteLine("-------BLOCK------");
            for (int i = 0; i < hoehe; i++)
            {
                for (int j = 0; j < breite; j++)
                {
                    Console.Write(" "+ current_block[i, j]);
                }
                Console.WriteLine();
            }
            Console.WriteLine("------------------");

            Console.WriteLine("------------------");
            Console.WriteLine("left: " +left+ " right: " + right + " bottom: " + bottom);
            Console.WriteLine("------------------");
        }

        private void abgleich_2() // überprüfung ob der block im array und array in feld stimmen (PLayer 2)
        {
            Console.WriteLine("-------BLOCK-2----");
            for (int i = 0; i < hoehe; i++)
            {
                for (int j = 0; j < breite; j++)
                {
                    Console.Write(" " + current_block2[i, j]);
                }
                Console.WriteLine();
            }
            Console.WriteLine("------------------");

            Console.WriteLine("------------------");
            Console.WriteLine("left: " + left + " right: " + right + " bottom: " + bottom);
            Console.WriteLine("------------------");
        }

        //--------------------------------------------------

        private void UpdateInput(SoundEffect blop, SoundEffect punch, SoundEffect woosh) //tastenbelegung 1. Player
        {
            //Keyboard state: für bewegung in allen Richtungen etc.
            KeyboardState state = Keyboard.GetState();

            if (state.IsKeyDown(Keys.S))
            {
                if (oldState.IsKeyDown(Keys.S) == false)
                {
                    // einmal nach unten bewegen
                    block_down();
                    woosh.Play();
                }
            }
            else if (state.IsKeyDown(Keys.W))
            {
                if (oldState.IsKeyDown(Keys.W) == false)
                {
                    // einmal drehen
                   rotate();
                   blop.Play();
                }
            }
            else if (state.IsKeyDown(Keys.A))
            {
                if (oldState.IsKeyDown(Keys.A) == false)
                {
                    // einmal links bewegen
                    moveLeft();
                    woosh.Play();
                }
            }
            else if (state.IsKeyDown(Keys.D))
            {
                if (oldState.IsKeyDown(Keys.D) == false)
                {
                    // einmal rechts bewegen
                    moveRight();
                    woosh.Play(); 
                }
            }
            else if (state.IsKeyDown(Keys.X))
            {
                if (oldState.IsKeyDown(Keys.X) == false)
                {
                    // einmal nach unten drop
                  drop();
                  punch.Play(); 
                }
            }
            else if (state.IsKeyDown(Keys.R))
            {
                if (oldState.IsKeyDown(Keys.R) == false)
                {
                    // line fügt distanz hinzu (für mehrer mit array!)
                    spielfeld_hoch();
                }
            }
            else if (state.IsKeyDown(Keys.T))
            {
                if (oldState.IsKeyDown(Keys.T) == false)
                {
                    // check ob spielfeld mit array übereinstimmt
                    abgleich_2();
                }
            }

            oldState = state; // aktuelle Tastatureingabe speichern
        }

        private void UpdateInput_2(SoundEffect blop, SoundEffect punch, SoundEffect woosh) //tastenbelegung 2. Player
        {
            //Keyboard state: für bewegung in allen Richtungen etc.
            KeyboardState state = Keyboard.GetState();

            if (state.IsKeyDown(Keys.Down))
            {
                if (oldState_2.IsKeyDown(Keys.Down) == false)
                {
                    // einmal nach unten bewegen
                    block_down2();
                    woosh.Play();
                }
            }
            else if (state.IsKeyDown(Keys.Up))
            {
                if (oldState_2.IsKeyDown(Keys.Up) == false)
                {
                    // einmal drehen
                    rotate2();
                    blop.Play();
                }
            }
            else if (state.IsKeyDown(Keys.Left))
            {
                if (oldState_2.IsKeyDown(Keys.Left) == false)
                {
                    // einmal links bewegen
                    moveLeft2();
                    woosh.Play();
                }
            }
            else if (state.IsKeyDown(Keys.Right))
            {
                if (oldState_2.IsKeyDown(Keys.Right) == false)
                {
                    // einmal rechts bewegen
                    moveRight2();
                    woosh.Play();
                }
            }
            else if (state.IsKeyDown(Keys.L))
            {
                if (oldState_2.IsKeyDown(Keys.L) == false)
                {
                    // einmal nach unten drop
                    drop2();
                    punch.Play();
                }
 
            }
            oldState_2 = state;
        }

        //------------------------------------------

        private void drawField()
        {
            int x_Pos = x_offset;
            int y_Pos = y_offset;

            for (int i = 0; i < 20; i++)
            {
                for (int j = 1; j < 11; j++)
                {
                    int blockCode = gamefield.field[i, j];

                    if (blockCode != 0)
                    {
                        spriteBatch.Draw(blocksprite, new Rectangle(x_Pos, y_Pos, block_height, block_height), colors[blockCode]);

                    }
                    else
                    {
                        spriteBatch.Draw(blocksprite_feld, new Rectangle(x_Pos, y_Pos, block_height, block_height), Color.White);
                    }
                    x_Pos += block_height;
                }
                x_Pos = x_offset;
                y_Pos += block_height;
            }
            y_Pos = y_offset;
        }

        //------------------------------------------

         private void drawfield2()
        {
            int x_Pos = x_offset_2;
            int y_Pos = y_offset_2;

            for (int i = 0; i < 20; i++)
            {
                for (int j = 1; j < 11; j++)
                {
                    int blockCode = gamefield2.field2[i, j];

                    if (blockCode != 0)
                    {
                        spriteBatch.Draw(blocksprite, new Rectangle(x_Pos, y_Pos, block_height, block_height), colors[blockCode]);

                    }
                    else
                    {
                        spriteBatch.Draw(blocksprite_feld, new Rectangle(x_Pos, y_Pos, block_height, block_height), Color.White);
                    }
                    x_Pos += block_height;
                }
                x_Pos = x_offset_2;
                y_Pos += block_height;
            }
            y_Pos = y_offset_2;
        }

        //------------------------------------------

        private void drawBlock()
        {
            int x_Pos = x_offset;
            int y_Pos = y_offset;

            for (int i = 0; i < 20; i++)
            {
                for (int j = 1; j < 11; j++)
                {
                    int blockCode = move[i, j];

                    if (blockCode != 0)
                    {
                        spriteBatch.Draw(blocksprite, new Rectangle(x_Pos, y_Pos, block_height, block_height), colors[blockCode]);

                    }
                    x_Pos += block_height;
                }
                x_Pos = x_offset;
                y_Pos += block_height;
            }
            y_Pos = y_offset;
        }

        private void drawBlock_2()
        {
            int x_Pos = x_offset_2;
            int y_Pos = y_offset_2;

            for (int i = 0; i < 20; i++)
            {
                for (int j = 1; j < 11; j++)
                {
                    int blockCode = move2[i, j];

                    if (blockCode != 0)
                    {
                        spriteBatch.Draw(blocksprite, new Rectangle(x_Pos, y_Pos, block_height, block_height), colors[blockCode]);

                    }
                    x_Pos += block_height;
                }
                x_Pos = x_offset_2;
                y_Pos += block_height;
            }
            y_Pos = y_offset_2;
        }

        //------------------------------------------

        private void drawNextBlock()
        {
            int x_Pos = x_offset_next;
            int y_Pos = y_offset_next;

            if (nextBlock == 0) current_next_block = block1.L_0;
            else if (nextBlock == 1) current_next_block = block1.J_0;
            else if (nextBlock == 2) current_next_block = block1.T_0;
            else if (nextBlock == 3) current_next_block = block1.S_0;
            else if (nextBlock == 4) current_next_block = block1.Z_0;
            else if (nextBlock == 5) current_next_block = block1.I_0;
            else if (nextBlock == 6) current_next_block = block1.O_0;

            for (int i = 0; i < hoehe; i++)
            {
                for (int j = 0; j < breite; j++)
                {
                    int blockCode = current_next_block[i, j];
                    spriteBatch.Draw(blocksprite, new Rectangle(x_Pos, y_Pos, block_height, block_height), colors[blockCode]);
                    x_Pos += block_height;

                }
                x_Pos = x_offset_next;
                y_Pos += block_height;
            }
            y_Pos = y_offset_next;
        }

        private void drawNextBlock2()
        {
            int x_Pos = x_offset_next_2;
            int y_Pos = y_offset_next_2;

            if (nextBlock2 == 0) current_next_block2 = block1.L_0;
            else if (nextBlock2 == 1) current_next_block2 = block1.J_0;
            else if (nextBlock2 == 2) current_next_block2 = block1.T_0;
            else if (nextBlock2 == 3) current_next_block2 = block1.S_0;
            else if (nextBlock2 == 4) current_next_block2 = block1.Z_0;
            else if (nextBlock2 == 5) current_next_block2 = block1.I_0;
            else if (nextBlock2 == 6) current_next_block2 = block1.O_0;

            for (int i = 0; i < hoehe; i++)
            {
                for (int j = 0; j < breite; j++)
                {
                    int blockCode = current_next_block2[i, j];
                    spriteBatch.Draw(blocksprite, new Rectangle(x_Pos, y_Pos, block_height, block_height), colors[blockCode]);
                    x_Pos += block_height;

                }
                x_Pos = x_offset_next_2;
                y_Pos += block_height;
            }
            y_Pos = y_offset_next_2;
        }
 
        //----------------------------------------------

        private void copy() //überträgt den Block in das Spielfeld
        {

            for (int i = block1.Y; i < block1.Y + hoehe; i++)
            {
                for (int j = block1.X; j < block1.X + hoehe; j++)
                {
                    if (isStone(i - block1.Y, j - block1.X)) gamefield.field[i, j] = move[i, j];
                }
            }
            clearMove();
            initNext();
        }

        private void copy2() //überträgt den Block in das Spielfeld
        {

            for (int i = block2.Y; i < block2.Y + hoehe; i++)
            {
                for (int j = block2.X; j < block2.X + hoehe; j++)
                {
                    if (isStone2(i - block2.Y, j - block2.X)) gamefield2.field2[i, j] = move2[i, j];
                }
            }
            clearMove2();
            initNext2();
        }

        
        private int fullLine() // ist eine ganze Linie aufgefüllt??
        {
            int anzahl = 0; //wie viele linien sind aufgefüllt
            int zahl = 0; // wieviele Steine einer Reihe

            for (int i = 0; i < 20; i++) //wie viele voll aufgefüllte
            {
                for (int j = 1; j < 11; j++) // vielfarbiges Feld !!
                {
                    if (gamefield.field[i, j] != 0)
                    { 
                        zahl++;
                        if (zahl == 10)
                        {
                            anzahl++;
                            lines++;
                            remove(i); //falls eine linie voll steht wird die entprechende line gelöscht
                            if (lines%10==0) { level++; Console.WriteLine("level up " + level); }
                         }
                    }
                }
                zahl = 0;
                deleted = anzahl;
            }

            addLines(deleted); //falls hinzufügerlines != 0 dann linien nachrücken      
            score = help.score(anzahl, score, level); // falls gelöscht => score addieren
            return anzahl;
        }

        private int fullLine2() // ist eine ganze Linie aufgefüllt??
        {
            int anzahl = 0; //wie viele linien sind aufgefüllt
            int zahl = 0; // wieviele Steine einer Reihe

            for (int i = 0; i < 20; i++) //wie viele voll aufgefüllte
            {
                for (int j = 1; j < 11; j++) // vielfarbiges Feld !!
                {
                    if (gamefield2.field2[i, j] != 0)
                    {
                        zahl++;
                        if (zahl == 10)
                        {
                            anzahl++;
                            lines_2++;
                            remove2(i); //falls eine linie voll steht wird die entprechende line gelöscht
                            if (lines_2 % 10 == 0) { level_2++; Console.WriteLine("level up " + level_2); }
                        }
                    }
                }
                zahl = 0;
            }

            addLines2(deleted2); //falls hinzufügerlines != 0 dann linien nachrücken      
            score_2 = help.score(anzahl, score_2, level_2); // falls gelöscht => score addieren
            return anzahl;
        }

        private void remove(int reihe) //löschen der entsprechenden reihe im array
        {
            for (int i = 19; i >= 0; i--)
            {
                if (i == reihe)
                {
                    for (int k = i; k >= 0; k--)
                    {
                        for (int j = 1; j < 11; j++)
                        {
                            temp1[k, j] = gamefield.field[k, j];
                            gamefield.field[k, j] = 0;                            
                        }
                    }
                    deleted++;

                }
            }


            for (int k = reihe; k > 0; k--)
            {
                for (int j = 1; j < 11; j++)
                {
                    gamefield.field[k, j] = temp1[k - 1, j];       
                }
            }
        }

        private void remove2(int reihe_2) //löschen der entsprechenden reihe im array
        {
            for (int i = 19; i >= 0; i--)
            {
                if (i == reihe_2)
                {
                    for (int k = i; k >= 0; k--)
                    {
                        for (int j = 1; j < 11; j++)
                        {
                            temp1_2[k, j] = gamefield2.field2[k, j];
                            gamefield2.field2[k, j] = 0;
                        }
                    }
                    deleted2++;

                }
            }


            for (int k = reihe_2; k > 0; k--)
            {
                for (int j = 1; j < 11; j++)
                {
                    gamefield2.field2[k, j] = temp1_2[k - 1, j];
                }
            }
        }

        private int addLines(int anzahl) // nach löschen werden linien aufgefüllt
        {
            for (int i = 0; i < 20; i++)
            {
                for (int j = 1; j < 11; j++)

                {
                    if (i <= 3) // damit wenn blöcke zu hoch => gameover
                    {
                        if (gamefield2.field2[i, j] != 0 && i - anzahl < 0)
                        {
                            return 0;
                        }
                    }
                    temp1_2[i, j] = gamefield2.field2[i, j];
                }
            }
            
                for (int i = 19 - anzahl; i >= 0; i--)
                {
                    for (int j = 1; j < 11; j++)
                    {
                        while (anzahl > 0)
                        {
                            spielfeld_hoch2();
                            fillLine2(i + anzahl); 
                            anzahl--;
                        }

                        gamefield2.field2[i, j] = temp1_2[i + anzahl, j];
                    }
                }
                deleted = 0;
                return deleted;
        }

        private int addLines2(int anzahl) // nach löschen werden linien aufgefüllt
        {
            for (int i = 0; i < 20; i++)
            {
                for (int j = 1; j < 11; j++)

                {
                    if (i <= 3) // damit wenn blöcke zu hoch => gameover
                    {
                        if (gamefield.field[i, j] != 0 && i - anzahl < 0)
                        {
                            return 0;
                        }
                    }
                    temp1[i, j] = gamefield.field[i, j];
                }
            }

            for (int i = 19 - anzahl; i >= 0; i--)
            {
                for (int j = 1; j < 11; j++)
                {
                    while (anzahl > 0)
                    {
                        spielfeld_hoch();
                        fillLine(i + anzahl);
                        anzahl--;
                    }
                    gamefield.field[i, j] = temp1[i + anzahl, j];
                }
            }
            deleted2 = 0;
            return deleted2;
        }

        private void fillLine(int i) //Blöcke werden in line gefüllt ( unten)
        {
            int hole = random.Next(10) + 1;
            for (int j = 0; j < 11; j++)
            {
                if (j == hole) 
                {
                    gamefield.field[i, j] = 0;
                }
                else
                {
                    gamefield.field[i, j] = 9;
                }
            }
        }

        private void fillLine2(int i) //Blöcke werden in line gefüllt ( unten)
        {
            int hole = random.Next(10) + 1;
            for (int j = 0; j < 11; j++)
            {
                if (j == hole)
                {
                    gamefield2.field2[i, j] = 0;
                }
                else
                {
                    gamefield2.field2[i, j] = 9;
                }
            }
        }

        //-----------------------------------------------

        private void initNext()
        {
            new_block(nextBlock); // neuen Block mit new_block erstellen, 
            block1.X = 4;
            block1.Y = 0; // Koordinaten muessen wieder auf 4 und 0 gesetzt werden
        }

        private void initNext2()
        {
            new_block_2(nextBlock2); // neuen Block mit new_block_2 erstellen, 
            block2.X = 4;
            block2.Y = 0; // Koordinaten muessen wieder auf 4 und 0 gesetzt werden
        }

        //--------------------------------------------

        private bool isFree(char direction) //true = frei
        {

            bool flag = true;

            switch (direction)
            {
                case 'l':
                    if (current_block[0, 0] != 0) flag = false;
                    if (current_block[1, 0] != 0) flag = false;
                    if (current_block[2, 0] != 0) flag = false;
                    if (current_block[3, 0] != 0) flag = false;
                    break;
                case 'r':
                    if (current_block[0, 3] != 0) flag = false;
                    if (current_block[1, 3] != 0) flag = false;
                    if (current_block[2, 3] != 0) flag = false;
                    if (current_block[3, 3] != 0) flag = false;
                    break;
                case 'd':
                    if (current_block[3, 0] != 0) flag = false;
                    if (current_block[3, 1] != 0) flag = false;
                    if (current_block[3, 2] != 0) flag = false;
                    if (current_block[3, 3] != 0) flag = false;
                    break;

            }

            return flag;
        }
        private bool isFree_2(char direction2) //true = frei
        {

            bool flag = true;

            switch (direction2)
            {
                case 'l':
                    if (current_block2[0, 0] != 0) flag = false;
                    if (current_block2[1, 0] != 0) flag = false;
                    if (current_block2[2, 0] != 0) flag = false;
                    if (current_block2[3, 0] != 0) flag = false;
                    break;
                case 'r':
                    if (current_block2[0, 3] != 0) flag = false;
                    if (current_block2[1, 3] != 0) flag = false;
                    if (current_block2[2, 3] != 0) flag = false;
                    if (current_block2[3, 3] != 0) flag = false;
                    break;
                case 'd':
                    if (current_block2[3, 0] != 0) flag = false;
                    if (current_block2[3, 1] != 0) flag = false;
                    if (current_block2[3, 2] != 0) flag = false;
                    if (current_block2[3, 3] != 0) flag = false;
                    break;

            }

            return flag;
        }

        //--------------------------------------------

        private bool isFreeInner(char direction) //true = frei
        {
            ////////////// spezielle Startpositionen wegen Vertikaler Anordnung
            bool flag = true;
            switch (direction)
            {
                case 'l':
                    if (current_block[0, 1] != 0) flag = false;
                    if (current_block[1, 1] != 0) flag = false;
                    if (current_block[2, 1] != 0) flag = false;
                    if (current_block[3, 1] != 0) flag = false;
                    break;
                case 'r':
                    if (current_block[0, 2] != 0) flag = false;
                    if (current_block[1, 2] != 0) flag = false;
                    if (current_block[2, 2] != 0) flag = false;
                    if (current_block[3, 2] != 0) flag = false;
                    break;
                case 'd':
                    if (current_block[2, 0] != 0) flag = false;
                    if (current_block[2, 1] != 0) flag = false;
                    if (current_block[2, 2] != 0) flag = false;
                    if (current_block[2, 3] != 0) flag = false;
                    break;

            }

            return flag;
        }
        private bool isFreeInner_2(char direction_2) //true = frei
        {
            ////////////// spezielle Startpositionen wegen Vertikaler Anordnung
            bool flag = true;
            switch (direction_2)
            {
                case 'l':
                    if (current_block2[0, 1] != 0) flag = false;
                    if (current_block2[1, 1] != 0) flag = false;
                    if (current_block2[2, 1] != 0) flag = false;
                    if (current_block2[3, 1] != 0) flag = false;
                    break;
                case 'r':
                    if (current_block2[0, 2] != 0) flag = false;
                    if (current_block2[1, 2] != 0) flag = false;
                    if (current_block2[2, 2] != 0) flag = false;
                    if (current_block2[3, 2] != 0) flag = false;
                    break;
                case 'd':
                    if (current_block2[2, 0] != 0) flag = false;
                    if (current_block2[2, 1] != 0) flag = false;
                    if (current_block2[2, 2] != 0) flag = false;
                    if (current_block2[2, 3] != 0) flag = false;
                    break;

            }

            return flag;
        }

        //-------------------------------------------

        private void abmessungen()
        {
            left = 0;
            right = hoehe-1;
            bottom = breite-1;

            if (isFree('l')) left = 1;
            if (isFreeInner('l')) left = 2;
            if (isFree('r')) right = 2;
            if (isFreeInner('r')) right = 1;
            if (isFree('d')) bottom = 2;
            if (isFreeInner('d')) bottom = 1;
        }

        private void abmessungen_2()
        {
            left2 = 0;
            right2 = hoehe-1;
            bottom2 = breite-1;

            if (isFree_2('l')) left2 = 1;
            if (isFreeInner_2('l')) left2 = 2;
            if (isFree_2('r')) right2 = 2;
            if (isFreeInner_2('r')) right2 = 1;
            if (isFree_2('d')) bottom2 = 2;
            if (isFreeInner_2('d')) bottom2 = 1;
        }

        private void spielfeld_hoch2()
        {
            for (int i = 0; i < 20; i++)
            {
                for (int j = 1; j < 11; j++)

                {
                    if (i == 0) { continue; }
                    else
                    {
                        temp1_2[i - 1, j] = gamefield2.field2[i, j]; // temp1_2 hält das hochgeschobene Feld (für addLines)
                        gamefield2.field2[i -1, j] = temp1_2[i - 1, j];
                         
                    }
                }
            }
        }

        private void spielfeld_hoch()
        {
            for (int i = 0; i < 20; i++)
            {
                for (int j = 1; j < 11; j++)

                {
                    if (i == 0) { continue; }
                    else
                    {
                        temp1[i - 1, j] = gamefield.field[i, j]; // temp1 hält das hochgeschobene Feld (für addLines2)
                        gamefield.field[i - 1, j] = temp1[i - 1, j];

                    }
                }
            }
        }

    }
}
