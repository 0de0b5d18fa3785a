/*
 * Implements a WinForms editor for a vertically scrolling river level made of mirrored bank walls,
 * centered islands and placed sprites. Keyboard, toolbar and mouse handlers change the shared
 * state: wall lists, the item list, the selected mode and `yOffset`. Each handler then calls
 * `Render`, which repaints `pictureBox1` through `pictureBox1_Paint`. Walls are stored as a
 * distance from the form's vertical center line, and all Y values are level coordinates offset by
 * `yOffset`. Maps are written as a line-based text file and read back by `LoadMap`, which also
 * accepts an older layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Neat.Mathematics;

namespace RiverRaidDesigner
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Pixels the view moves for each W or S key press.
        /// </summary>
        private int yScrollSpeed = 8;
        /// <summary>
        /// Screen Y of level row 0. Stored points use Y = screen Y - yOffset and are drawn at Y +
        /// yOffset. `Reset` starts it at the form height, so points placed above that row get
        /// negative Y.
        /// </summary>
        private int yOffset;
        /// <summary>
        /// Step used both to snap the cursor in `snapMouse` and to space the background grid lines.
        /// </summary>
        private int gridSize = 10;
        /// <summary>
        /// When true, left clicks add wall points; when false, they place the selected item. Only
        /// the `interiorMode` and `selectedItem` setters change it.
        /// </summary>
        private bool wallMode = true;
        /// <summary>
        /// Each point's X is the bank's distance from the center line, mirrored on both sides. Each
        /// pair of consecutive points fills one horizontal band.
        /// </summary>
        private List<Point> outerWalls;
        /// <summary>
        /// Same encoding as outerWalls, but X is the half-width of an island centered on the center
        /// line.
        /// </summary>
        private List<Point> innerWalls;

        private bool showGrid;
        private Color gridColor;
        private bool _interiorMode;
        /// <summary>
        /// Setting either mode, even to false, puts the editor back into wall editing.
        /// </summary>
        private bool interiorMode
        {
            get
            {
                return _interiorMode;
            }
            set
            {
                _interiorMode = value;
                wallMode = true;
            }
        }
        private Items _selectedItem;
        /// <summary>
        /// Choosing an item, by F1 to F7 or a toolbar button, leaves wall editing and switches
        /// clicks to item placement.
        /// </summary>
        private Items selectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                wallMode = false;
            }
        }

        private Pen gridPen;
        private Pen crosshairPen = new Pen(Color.Red, 3);
        private bool _flipDirection;
        /// <summary>
        /// Keeps the Flip button's checked state in step, so it can only be set after
        /// `InitializeComponent` has created `btnFlip`.
        /// </summary>
        private bool flipDirection
        {
            get { return _flipDirection; }
            set
            {
                _flipDirection = value;
                btnFlip.Checked = flipDirection;
            }
        }

        /// <summary>
        /// Every sprite is drawn at 40% of its pixel size, and item hit tests and the bridge width
        /// use the same factor.
        /// </summary>
        private float imageScale = 0.40f;
        private Image fuelImage;
        private Image shipImage;
        private Image heliImage;
        private Image houseImage;
        private Image treeImage;
        private Image bridgeImage;
        private Image jetImage;
        private Image roadImage;
        private Image raiderImage;
        /// <summary>
        /// Screen X of the left edge of a bridge centered on the form; `bridgeW` is its scaled
        /// width. Example: Width 1280 and a 400 px bridge image give `bridgeW` 160 and `bridgeX`
        /// 640 - 80 = 560.
        /// </summary>
        private float bridgeX;
        private float bridgeW;
        private List<ItemWithPositionAndDirection> items;
        /// <summary>
        /// Last snapped cursor position, shared by click handling, the previews and the crosshair
        /// drawing.
        /// </summary>
        private Point mousePos;

        public Form1()
        {
            InitializeComponent();
            Reset();
        }

        /// <summary>
        /// Clears the walls and items, reloads every sprite from the RiverRaid folder relative to
        /// the working directory, and seeds one outer wall point. The constructor, New and
        /// `LoadMap` call it, and `LoadMap` calls it a second time after a failed read.
        /// </summary>
        private void Reset()
        {

            outerWalls = new List<Point>();
            innerWalls = new List<Point>();
            items = new List<ItemWithPositionAndDirection>();
            this.gridColor = Color.FromArgb(20, 0, 0, 0);
            this.gridPen = new Pen(this.gridColor, 1);
            yOffset = this.Height;

            fuelImage = Image.FromFile("RiverRaid/fuel.png");
            shipImage = Image.FromFile("RiverRaid/ship.png");
            heliImage = Image.FromFile("RiverRaid/heli.png");
            houseImage = Image.FromFile("RiverRaid/house.png");
            treeImage = Image.FromFile("RiverRaid/tree.png");
            bridgeImage = Image.FromFile("RiverRaid/bridge.png");
            jetImage = Image.FromFile("RiverRaid/jet.png");
            roadImage = Image.FromFile("RiverRaid/road.png");
            raiderImage = Image.FromFile("RiverRaid/raider.png");
            // The seed point's X is Width/2 - bridgeX, about half the scaled bridge width, at
            // level Y 0, so the river starts as wide as the bridge. With the numbers above it is
            // 640 - 560 = 80.
            bridgeW = bridgeImage.Width * imageScale;
            bridgeX = this.Width / 2 - bridgeImage.Width * imageScale / 2;
            outerWalls.Add(new Point((int)(this.Width/2 - bridgeX), 0));
        }


        #region Event Handlers
        private void Form1_Resize(object sender, EventArgs e)
        {
            // Skips the update while `bridgeImage` is still null. Stored walls and items are
            // relative to the center, so only the bridge guides need recomputing.
            if (bridgeImage != null)
            {
                bridgeX = this.Width / 2 - bridgeImage.Width * imageScale / 2;
            }
        }

        /// <summary>
        /// These four handlers only show a message box naming the event that fired.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            MessageBox.Show("Form1_KeyDown");
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox.Show("Form1_KeyPress");
        }

        private void toolStrip1_KeyDown(object sender, KeyEventArgs e)
        {
            MessageBox.Show("toolStrip1_KeyDown");
        }

        private void toolStrip1_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox.Show("toolStrip1_KeyPress");
        }

        /// <summary>
        /// Main keyboard handler, wired to both the container and its top panel. Every key test is
        /// independent. The toolbar and view are refreshed after any key, even one that matched
        /// nothing.
        /// </summary>
        private void toolStripContainer1_KeyDown(object sender, KeyEventArgs e)
        {
            // W lowers yOffset, so everything drawn at Y + yOffset moves up 8 px; S moves it down.
            if (e.KeyCode == Keys.W) yOffset -= yScrollSpeed;
            if (e.KeyCode == Keys.S) yOffset += yScrollSpeed;
            
            if (e.KeyCode == Keys.I) interiorMode = true;
            if (e.KeyCode == Keys.O) interiorMode = false;

            if (e.KeyCode == Keys.F1) this.selectedItem = Items.Fuel;
            if (e.KeyCode == Keys.F2) this.selectedItem = Items.Ship;
            if (e.KeyCode == Keys.F3) this.selectedItem = Items.Heli;
            if (e.KeyCode == Keys.F4) this.selectedItem = Items.Tree;
            if (e.KeyCode == Keys.F5) this.selectedItem = Items.Jet;
            if (e.KeyCode == Keys.F6) this.selectedItem = Items.House;
            if (e.KeyCode == Keys.F7) this.selectedItem = Items.Bridge;

            if (e.KeyCode == Keys.Oemtilde) flipDirection = !flipDirection;

            UpdateToolbar();
            Render();
        }

        /// <summary>
        /// Clears every item button, then checks the one that matches. Any value that matches none
        /// of the listed types, including the field's default, checks JET.
        /// </summary>
        private void UpdateToolbar()
        {
            btnFuel.Checked = btnShip.Checked = btnHeli.Checked = btnHouse.Checked = btnTree.Checked = this.btnBridge.Checked = btnJet.Checked = false;
            if (selectedItem == Items.Fuel)
                btnFuel.Checked = true;
            else if (selectedItem == Items.Ship)
                btnShip.Checked = true;
            else if (selectedItem == Items.Heli)
                btnHeli.Checked = true;
            else if (selectedItem == Items.House)
                btnHouse.Checked = true;
            else if (selectedItem == Items.Tree)
                btnTree.Checked = true;
            else if (selectedItem == Items.Bridge)
                btnBridge.Checked = true;
            else
                btnJet.Checked = true;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripContainer1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Snaps first, so walls and items land on the same grid the preview showed. The left
        /// button adds a point or item; the right button removes one.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            mousePos = snapMouse(e.Location);

            if (e.Button == MouseButtons.Left)
            {
                if (wallMode)
                {
                    if (interiorMode)
                    { 
                        // Math.Abs makes a click on either side give the same mirrored wall.
                        // Example: Width 1280, snapped X 500, Y 300, yOffset 730 gives (140,
                        // -430).
                        Point inner = new Point(Math.Abs(this.Width / 2 - mousePos.X), mousePos.Y - yOffset);
                        innerWalls.Add(inner);
                    }
                    else
                    { 
                        Point outer = new Point(Math.Abs(this.Width / 2 - mousePos.X), mousePos.Y - yOffset);
                        outerWalls.Add(outer);
                    }
                }
                else
                {
                    // Items keep the signed offset from center, so they stay on the clicked side.
                    // X 500 stores 140, and painting at Width/2 - 140 returns it to 500.
                    Point itemPosition = new Point(this.Width / 2 - mousePos.X, mousePos.Y - yOffset);
                    items.Add(new ItemWithPositionAndDirection(selectedItem, itemPosition, flipDirection));
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (wallMode)
                {
                    // Removes only the last point of the list being edited and does nothing when
                    // it is empty. The seeded outer point can be removed this way too.
                    if (interiorMode && innerWalls.Count > 0)
                    {
                        innerWalls.RemoveAt(innerWalls.Count - 1);
                    }
                    else if (!interiorMode && outerWalls.Count > 0)
                    {
                        outerWalls.RemoveAt(outerWalls.Count - 1);
                    }
                }
                else
                {
                    //Remove clicked item
                    for (int i = 0; i < items.Count; i++)
                    {//Check each item to see if it was clicked

                        // Hit-tests the raw click location, not the snapped one, against each
                        // item's scaled drawn rectangle. Only the first match in list order is
                        // removed, so of two overlapping items the earlier-placed one goes.
                        Image img = GetImage(items[i].itemType);

                        Microsoft.Xna.Framework.Rectangle itemBounds = new Microsoft.Xna.Framework.Rectangle(this.Width/2 - items[i].position.X, items[i].position.Y + yOffset, (int)(img.Width * imageScale), (int)(img.Height * imageScale));

                        if (itemBounds.Contains(e.Location.X, e.Location.Y))
                        {//This item was clicked remove it.
                            items.RemoveAt(i);
                            break;
                        }

                    }
                }
            }
            Render();
        }

        /// <summary>
        /// Refresh repaints synchronously through `pictureBox1_Paint` before the status labels are
        /// updated.
        /// </summary>
        private void Render()
        {
            pictureBox1.Refresh();
            this.lblWallMode.Text = interiorMode ? "INTERIOR" : "EXTERIOR";
            this.lblYOffset.Text =  yOffset.ToString();
        }

        /// <summary>
        /// Maps an item type to its shared sprite. Any value not listed falls back to the raider
        /// image.
        /// </summary>
        private Image GetImage(Items item)
        {
            if (item == Items.Fuel)
                return fuelImage;
            if (item == Items.House)
                return houseImage;
            if (item == Items.Heli)
                return heliImage;
            if (item == Items.Jet)
                return jetImage;
            if (item == Items.Ship)
                return shipImage;
            if (item == Items.Tree)
                return treeImage;
            if (item == Items.Bridge)
                return bridgeImage;

            return raiderImage;
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Layers are drawn in order, so later ones cover earlier ones: background, grid,
            // raider, bridge guides, walls, center line, wall preview, items, item ghost, X
            // labels, crosshair, level borders.
            g.Clear(Color.CornflowerBlue);

            #region Draw some test stuff

            g.DrawString("Testing", SystemFonts.DefaultFont, Brushes.Black, new PointF(10, 10));
            #endregion

            #region Draw Background Grid
            // The grid spans the form's size rather than the picture box's size.
            if (this.showGrid)
            {
                // Draw vertical lines
                for (int x = 0; x < this.Width; x += gridSize)
                {
                    g.DrawLine(this.gridPen, x, 0, x, this.Height);
                }

                // Draw horizontal lines
                for (int y = 0; y < this.Height; y += gridSize)
                {
                    g.DrawLine(this.gridPen, 0, y, this.Width, y);
                }
            }
            #endregion

            #region Raider Picture
            // Draws the raider centered horizontally, 200 px above the form's bottom edge.
            g.DrawImage(raiderImage, new Rectangle((int)(this.Width - raiderImage.Width * imageScale) / 2, this.Height - 200, (int)(raiderImage.Width * imageScale), (int)(raiderImage.Height * imageScale)));
            #endregion

            #region Draw Bridge Location
            // Gold lines mark the bridge edges that `snapMouse` snaps to.
            g.DrawLine(Pens.Gold, bridgeX, 0, bridgeX, this.Height);
            g.DrawLine(Pens.Gold, bridgeX+bridgeW, 0, bridgeX+bridgeW, this.Height);
            #endregion

            #region Draw Outer Walls
            // Each band runs from point i's Y up to point i-1's Y and uses point i-1's width.
            // Example: (80,0) then (120,-200) with Width 1280 and yOffset 730 fill y 530 to 730,
            // left from 0 to 560 and right from 720 to 1280.
            for (int i = 1; i < outerWalls.Count; i++)
            {
                int leftWidth = (int)(this.Width/2f - outerWalls[i - 1].X);
                g.FillRectangle(Brushes.LawnGreen, 0, outerWalls[i].Y + yOffset, leftWidth , outerWalls[i - 1].Y - outerWalls[i].Y);
                g.FillRectangle(Brushes.LawnGreen, (int)(this.Width/2f + outerWalls[i - 1].X), outerWalls[i].Y + yOffset,(int)(this.Width - (this.Width/2f + outerWalls[i - 1].X)), outerWalls[i -1].Y - outerWalls[i].Y);
            }
            #endregion

            #region Draw Inner Walls
            for (int i = 1; i < innerWalls.Count; i++)
            {
                // Fills 2*X centered on the center line. A point with X 0 leaves its band open,
                // which gives a gap between islands.
                if (innerWalls[i - 1].X != 0)
                    g.FillRectangle(Brushes.LawnGreen, this.Width / 2 - innerWalls[i - 1].X, innerWalls[i].Y + yOffset, 2 * innerWalls[i - 1].X, innerWalls[i - 1].Y - innerWalls[i].Y);
            }
            #endregion

            #region Draw Center Line
            g.DrawLine(Pens.Blue, this.Width / 2, 0, this.Width / 2, this.Height);
            #endregion

            #region Draw Wall last preview line/rectangle

            // Previews the next band from the last stored point up to the cursor, using that
            // point's width. A black line shows where the new edge would go.
            if (this.wallMode)
            {
                if (this.interiorMode)
                {
                    if (innerWalls.Count > 0)
                    {
                        int i = innerWalls.Count;
                        g.FillRectangle(Brushes.Green, this.Width / 2 - innerWalls[i - 1].X, mousePos.Y, 2 * innerWalls[i - 1].X, innerWalls[i - 1].Y + yOffset - mousePos.Y);
                    }
                    g.DrawLine(Pens.Black, mousePos.X, mousePos.Y, this.Width - mousePos.X, mousePos.Y);
                }
                else
                {
                    if (outerWalls.Count > 0)
                    {
                        int i = outerWalls.Count;
                        int leftWidth = (int)(this.Width / 2f - outerWalls[i - 1].X);
                        g.FillRectangle(Brushes.Green, 0, mousePos.Y, leftWidth, outerWalls[i - 1].Y + yOffset - mousePos.Y);
                        g.FillRectangle(Brushes.Green, (int)(this.Width / 2f + outerWalls[i-1].X), mousePos.Y, (int)(this.Width - (this.Width / 2f + outerWalls[i - 1].X)), outerWalls[i - 1].Y + yOffset - mousePos.Y);
                    }
                    // The left line ends at the nearer-left of the cursor X and its mirror, and
                    // the right line at the other, matching the Math.Abs storage used on click.
                    g.DrawLine(Pens.Black, 0, mousePos.Y, (this.Width / 2 > mousePos.X) ? mousePos.X : this.Width - mousePos.X, mousePos.Y);
                    g.DrawLine(Pens.Black, this.Width, mousePos.Y, (this.Width / 2 > mousePos.X) ? this.Width - mousePos.X : mousePos.X, mousePos.Y);
                }
            }

            #endregion

            #region Draw Placed Entites
            for (int i = 0; i < this.items.Count; i++)
            {
                ItemWithPositionAndDirection item = this.items[i];
                Image img = GetImage(item.itemType);

                // Flipping works on a clone that is disposed after drawing, so the shared sprite
                // stays unflipped for other items.
                if (item.flipDirection)
                {
                    img = (Image)img.Clone(); // Clone to avoid overwriting original
                    img.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                // Drawn with its top-left corner at the stored position, the same rectangle the
                // right-click hit test uses.
                g.DrawImage(img, this.Width / 2 - item.position.X, item.position.Y + yOffset, img.Width * imageScale, img.Height * imageScale);
                if (item.flipDirection)
                    img.Dispose();
            }
            #endregion

            #region Draw Preview of next entity
            // Ghost of the selected item at 50% alpha, set by the 0.5 in the matrix's alpha row.
            // It sits at the cursor, where a left click would place it.
            if (!this.wallMode)
            {
                // Transparency 
                ColorMatrix alpha = new ColorMatrix(new float[][]
                {
                new float[] {1,0,0,0,0},
                new float[] {0,1,0,0,0},
                new float[] {0,0,1,0,0},
                new float[] {0,0,0,.5f,0},
                new float[] {0,0,0,0,1}
                });
                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorMatrix(alpha, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                Image img = GetImage(this.selectedItem);

                if (this.flipDirection)
                {
                    img = (Image)img.Clone(); // Clone to avoid overwriting original
                    img.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }

                g.DrawImage(img, new Rectangle(mousePos.X, mousePos.Y, (int)(img.Width * imageScale), (int)(img.Height * imageScale)), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attributes);
                if (this.flipDirection)
                    img.Dispose();
                attributes.Dispose();
            }
            #endregion

            #region Draw indicetors for X Positions
            // Takes minX from the last points and maxX from the first points, combining both lists
            // when both exist. It then writes one label every 100 at y = yOffset - i. Example:
            // outer Xs 300 then 80 give labels 80, 180, 280. If minX >= maxX, no label is drawn.
            int minX = 0, maxX = 0;
            if (innerWalls.Count > 0 && outerWalls.Count > 0)
            {
                minX = Math.Min(innerWalls[innerWalls.Count - 1].X, outerWalls[outerWalls.Count - 1].X);
                maxX = Math.Max(innerWalls[0].X, outerWalls[0].X);
            }
            else if (outerWalls.Count > 0)
            {
                minX = outerWalls[outerWalls.Count - 1].X;
                maxX = outerWalls[0].X;
            }
            else if (innerWalls.Count > 0)
            {
                minX = innerWalls[innerWalls.Count - 1].X;
                maxX = innerWalls[0].X;
            }
            for (int i = minX; i < maxX; i += 100)
            {
                g.DrawString(i.ToString(), SystemFonts.DefaultFont, Brushes.Black, 5, yOffset - i);
            }
            #endregion

            #region Draw Currsor Crosshair
            // Thistle lines mark the cursor X and its mirror about the center line.
            g.DrawLine(Pens.Thistle, mousePos.X, 0, mousePos.X, this.Height);
            g.DrawLine(Pens.Thistle, this.Width - mousePos.X, 0, this.Width - mousePos.X, this.Height);
            g.DrawLine(crosshairPen, mousePos.X - 5, mousePos.Y, mousePos.X + 5, mousePos.Y);
            g.DrawLine(crosshairPen, mousePos.X, mousePos.Y - 5, mousePos.X, mousePos.Y + 5);

            g.DrawLine(Pens.Red, 0, mousePos.Y - 5, this.Width, mousePos.Y - 5);
#endregion

            #region Draw level border lines, 640 from center
            // Level edges 640 px either side of the center, for a 1280 px wide level.
            g.DrawLine(Pens.Black, (this.Width - 1280) / 2, 0, (this.Width - 1280) / 2, this.Height);
            g.DrawLine(Pens.Black, (this.Width - 1280) / 2 + 1280, 0, (this.Width - 1280) / 2 + 1280, this.Height);
            #endregion
            g.Flush();
        }
#endregion

        #region Helper Methods
        /// <summary>
        /// Updates the snapped cursor on every move and shows both raw and snapped positions. The
        /// full repaint on each move also makes toolbar-only changes, such as the grid toggle,
        /// appear.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            mousePos = snapMouse(e.Location);
            this.lblMousePos.Text = "MOUSE: " + e.Location.X + "," + e.Location.Y + " CROSSHAIR: " + mousePos.X + "," + mousePos.Y;
            this.Render();
        }

        /// <summary>
        /// Floors each coordinate to the grid by integer division, then applies the center,
        /// left-bridge-edge and right-bridge-edge snaps in that order, so a later snap wins.
        /// Example: (437, 283) becomes (430, 280); with Width 1285 the center is 642, and 640 is
        /// within 5, so X becomes 642.
        /// </summary>
        private Point snapMouse(Point m)
        {
            Point cursor = new Point((m.X / gridSize) * gridSize, (m.Y / gridSize) * gridSize);

            if (Math.Abs(cursor.X - this.Width / 2) < 5)
            {//Snap to center
                cursor.X = this.Width / 2;
            }
            if (Math.Abs(cursor.X - bridgeX) < 5)
            {//Snap to left border of bridge
                cursor.X = (int)bridgeX;
            }
            if (Math.Abs(cursor.X - (bridgeX + bridgeW)) < 5)
            {//Snap to right border of bridge
                cursor.X = (int)(bridgeX + bridgeW);
            }

            return cursor;
        }

        #endregion

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            interiorMode = true;
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            interiorMode = false;
        }

        /// <summary>
        /// Writes "~2", "~inner" and its points as "X,Y", then "~outer" and its points, then
        /// "~entities". Each item follows as three lines: position, flip as True or False, and
        /// type. The order must match `LoadMap`.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName))
            {
                sw.WriteLine("~2"); //version
                sw.WriteLine("~inner"); //inner
                foreach (Point p in this.innerWalls)
                    sw.WriteLine(p.X + "," + p.Y);

                sw.WriteLine("~outer"); //outer
                foreach (Point p in this.outerWalls)
                    sw.WriteLine(p.X + "," + p.Y);

                sw.WriteLine("~entities");
                foreach (var item in this.items)
                {
                    sw.WriteLine(item.position.X + "," + item.position.Y); // item position data
                    sw.WriteLine(item.flipDirection); // item direc
                    // The (char) cast writes the enum value as a single character, which `LoadMap`
                    // reads back with `[0]`.
                    sw.WriteLine((char)item.itemType); // item type
                }

                sw.Close();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            LoadMap(openFileDialog1.FileName);
        }

        /// <summary>
        /// Resets first, so nothing from the previous map survives. A first line of "~2" selects
        /// version 2; otherwise that first line must already be "~inner", which gives version 1.
        /// </summary>
        private void LoadMap(string mapFileName)
        {
            int version = 1;

            Reset();

            using (StreamReader sr = new StreamReader(mapFileName))
            {
                try
                {
                    // An empty file makes str null, so Trim throws, and the catch below reports
                    // the file as damaged.
                    string str = sr.ReadLine();
                    if (str.Trim() == "~2")
                    {//new file format version 2!
                        str = sr.ReadLine();
                        version = 2;
                    }

                    // This test is not trimmed, unlike the version test and the section loops, so
                    // "~inner" must match exactly.
                    if (str != "~inner")  //inner
                    {
                        MessageBox.Show("File is damaged");
                        sr.Close();
                        return;
                    }

                    // The file holds the whole outer list, its first point included.
                    this.outerWalls.Clear();

                    // Each section is read until its marker line, so a file that ends before "~outer" or
                    // "~entities" makes ReadLine return null, Trim then throws, and the file is reported as damaged.
                    while ((str = sr.ReadLine().Trim()) != "~outer")
                    {
                        Microsoft.Xna.Framework.Point p = GeometryHelper.String2Point(str);
                        this.innerWalls.Add(new Point(p.X, p.Y));
                    }

                    while ((str = sr.ReadLine().Trim()) != "~entities")
                    {
                        Microsoft.Xna.Framework.Point p = GeometryHelper.String2Point(str);

                        if (version == 2)
                            this.outerWalls.Add(new Point(p.X, p.Y));
                        // Version 1 outer X values are converted with 640 - |X|; for example, -500
                        // becomes 140.
                        if (version == 1)
                            this.outerWalls.Add(new Point(640 - Math.Abs(p.X), p.Y));
                    }

                    // Reads entities as line triples until the stream ends. Version 1 positions
                    // become 640 - X and keep their sign, so 900 becomes -260.
                    while (!sr.EndOfStream)
                    {
                        Point p = new Point();
                        Microsoft.Xna.Framework.Point xp = GeometryHelper.String2Point(sr.ReadLine());
                        p.X = xp.X;
                        p.Y = xp.Y;
                        if (version == 1)
                            p.X = 640 - p.X;


                        // bool.Parse takes the True or False that was saved. A missing line gives
                        // null, whose ArgumentNullException is caught below.
                        bool direction = bool.Parse(sr.ReadLine());
                        // The type is the first character of the line, matching the (char) cast used when
                        // saving. An empty line throws here and is reported as damaged too.
                        Items type = (Items)sr.ReadLine()[0];
                
                        this.items.Add(new ItemWithPositionAndDirection(type, p, direction));

                    }

                    sr.Close();
                }
                catch (Exception ex) when (ex is NullReferenceException || ex is ArgumentNullException || ex is FormatException || ex is IndexOutOfRangeException)
                {
                    // A file that ends early, or holds a line that does not parse, is damaged too.
                    Reset();
                    // The Reset just above discards whatever was read before the failure, leaving
                    // the editor as after New.
                    MessageBox.Show("File is damaged");
                }
            }
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            Reset();
        }

        private void btnGrid_Click(object sender, EventArgs e)
        {
            // Toggles the grid and its button; the grid appears on the next repaint, since no
            // Render is called here.
            btnGrid.Checked = showGrid = !showGrid;
        }

        private void toolStripContainer1_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The setter leaves wall mode, then the toolbar is synced. The ghost appears on the next
        /// repaint.
        /// </summary>
        private void btnFuel_Click(object sender, EventArgs e)
        {
            this.selectedItem = Items.Fuel;
            UpdateToolbar();
        }

        private void btnShip_Click(object sender, EventArgs e)
        {
            this.selectedItem = Items.Ship;
            UpdateToolbar();
        }

        private void btnHeli_Click(object sender, EventArgs e)
        {
            this.selectedItem = Items.Heli;
            UpdateToolbar();
        }

        private void btnTree_Click(object sender, EventArgs e)
        {
            this.selectedItem = Items.Tree;
            UpdateToolbar();
        }

        private void btnJet_Click(object sender, EventArgs e)
        {
            this.selectedItem = Items.Jet;
            UpdateToolbar();
        }

        private void btnHouse_Click(object sender, EventArgs e)
        {
            this.selectedItem = Items.House;
            UpdateToolbar();
        }

        private void btnBridge_Click(object sender, EventArgs e)
        {
            this.selectedItem = Items.Bridge;
            UpdateToolbar();
        }

        private void btnFlip_Click(object sender, EventArgs e)
        {
            // Going through the property also updates the Flip button's checked state.
            this.flipDirection = !this.flipDirection;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // After `Generate` runs, `LoadMap` reads test.rrx from the working directory and
            // replaces the current map.
            RandomLevelGenerator rg = new RandomLevelGenerator();
            rg.Generate();
            LoadMap("test.rrx");
            
        }
    }
}
