/*
 * Holds a screen layout: a GuiTable owns connection and window settings and a list of Page
 * objects, and each Page owns a background colour, an optional picture and the GuiItem buttons
 * placed on it. Copies are made by round-tripping objects through BinaryFormatter in memory, so
 * every Clone depends on what each type writes when serialized. Page pictures are left out of the
 * stream and are reattached by hand after cloning. GuiItem writes its own format through
 * GetObjectData and reads it back in a matching protected constructor, which reloads the icon
 * bitmap from a folder derived from Belvevik.FileName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
 using System.Xml.Serialization; 
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters.Binary;

namespace Belvevik
{
    [Serializable]
    public class Page
    {
        public string mName;
        /// <summary>
        /// Bitmaps are left out of the stream, so a deserialized Page has a null picture until
        /// SetImage is called; Clone does that for its copy.
        /// </summary>
        [NonSerialized]
        private Image mPic;
        /// <summary>
        /// Extension of the loaded file including the dot, e.g. ".bmp"; it is empty after a failed
        /// load and is not touched when the picture is set from an Image.
        /// </summary>
        private string mImageExt;
        public Color mBackColor;
        public List<GuiItem> items;


        /// <summary>
        /// Streams written without this field leave it at 0, which GetIndex reports as -1.
        /// </summary>
        [OptionalField]
        private int mIndex;

        public Page(string name, Image pic, int index)
        {
            mIndex = index;
            mName = name;
            mPic = pic;
            items = new List<GuiItem>();
			mBackColor = Color.White;
        }

        public Page(string name, int index)
        {
            mIndex = index;
            mName = name;
            mPic = null;
            items = new List<GuiItem>();
			mBackColor = Color.White;
        }

        /// <summary>
        /// The round trip copies name, colour, extension, index and the GuiItem list, each item
        /// through its own GetObjectData. The picture is then attached as a fresh copy because mPic
        /// is not in the stream.
        /// </summary>
        public Page Clone()
        {
            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            formatter.Serialize(stream, this);
            stream.Position = 0;
            Page p = (Page)formatter.Deserialize(stream);

            p.SetImage(mPic);

            return p;
        }

        public override string ToString()
        {
            return mName;
        }

        /// <summary>
        /// Returns -1 when mIndex is 0, the value a stream without the field also leaves; any other
        /// value is returned as is.
        /// </summary>
        public int GetIndex()
        {
            try
            {
                if (mIndex == 0)
                    return -1;
                return mIndex;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// The bitmap is serialized and deserialized so that mPic is a separate in-memory copy,
        /// which lets the loaded Bitmap be disposed and the file released.
        /// </summary>
        public void SetImage(string filename)
        {
            Image bmpO = null;
            try
            {
                bmpO = new Bitmap(filename);
                IFormatter formatter = new BinaryFormatter();
                Stream stream = new MemoryStream();
                formatter.Serialize(stream, bmpO);

                stream.Position = 0;
                mPic = (Image)formatter.Deserialize(stream);

                // Takes four characters from the last dot, e.g. "C:\icons\lamp.bmp" gives ".bmp";
                // with no dot, or fewer than three characters after it, Substring throws and the
                // catch clears both picture and extension.
                string ext = filename.Substring(
                        filename.LastIndexOf('.'), 4);
                bmpO.Dispose();
                bmpO = null;
                mImageExt = ext;
            }
            catch (Exception e)
            {
                // On any failure the partial bitmap is disposed and the page is left with no
                // picture and an empty extension.
                if (bmpO != null)
                {
                    bmpO.Dispose();
                    bmpO = null;
                }
                mImageExt = "";
                mPic = null;
            }
            return;
        }
        /// <summary>
        /// Makes an independent copy of img through a new Bitmap plus a serialization round trip,
        /// so the caller may dispose img afterwards; on failure the page has no picture.
        /// </summary>
        public void SetImage(Image img)
        {
            Image bmpO = null;
            try
            {
                bmpO = new Bitmap(img);
                IFormatter formatter = new BinaryFormatter();
                Stream stream = new MemoryStream();
                formatter.Serialize(stream, bmpO);

                stream.Position = 0;
                mPic = (Image)formatter.Deserialize(stream);

                bmpO.Dispose();
                bmpO = null;
            }
            catch (Exception e)
            {
                if (bmpO != null)
                {
                    bmpO.Dispose();
                    bmpO = null;
                }
                mPic = null;
            }
            return;
        }
        public Image GetImage()
        {
            return mPic;
        }
        public string GetImageExt()
        {
            return mImageExt;
        }
    }

    /// <summary>
    /// A button that writes and reads its own serialized form through GetObjectData and the
    /// protected constructor; the key names in both must match.
    /// </summary>
    [Serializable]
    public class GuiItem : Button, ISerializable
    {
        public ELTANEX.FncSet mFncSet;
        public int mIcon;
        public int mTextLoc;
        public bool mReadOnly;
        /// <summary>
        /// This public field hides Button.Text, so SetText and deserialization set it, while the
        /// drawn button text and ToString use base.Text.
        /// </summary>
        public string Text;
        private GuiIcon mGuiIcon;
        public Label mLabel;
        public Page mPageTarget;
        public bool mDefaultOpen;
        public bool mPwProtect;
        public string mFullName;

        public int mFnc = 1001;
        public string mTarget = "";
        /// <summary>
        /// When false the button shows no image and SetScale does nothing.
        /// </summary>
        private bool mShowImage = true;
        private bool mScaleImage = true;

        public Rectangle mDispRect = new Rectangle(0, 0, 320, 240);

        /// <summary>
        /// The button is sized to the icon's image before SetImage, so the scaled copy has the
        /// image's own size; an icon marked as motor gets the motor function.
        /// </summary>
        public GuiItem(GuiIcon gi, int icon)
        {
            Image image = gi.mImage;
            mFncSet = new ELTANEX.FncSet();
            if (gi.mMotor)
                mFncSet.SetFnc(ELTANEX.FncSet.Fnc.FNC_MOTOR);

            mIcon = icon;
            mTextLoc = 0;
            SetText("");
            this.Size = image.Size;
            SetImage(gi);
            this.FlatStyle = FlatStyle.Flat;
            this.BackColor = Color.Transparent;
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Creates a button without an icon: mGuiIcon stays null, so SetShowImage(true),
        /// ResetImage, SetImage() and GetObjectData need SetImage(GuiIcon) first.
        /// </summary>
        public GuiItem(int fnc, int ld, int icon, string name, string fullName)
        {
            mFncSet = new ELTANEX.FncSet(fnc, ld);
            mIcon = icon;
            mTextLoc = 0;

            mFullName = fullName;

            SetText(name);

            this.FlatStyle = FlatStyle.Flat;
            this.BackColor = Color.Transparent;
            this.Cursor = Cursors.Hand;
        }

        public void SetText(string text)
        {
            Text = text;
        }

        /// <summary>
        /// Turning scaling on resizes the button to the current Image; with no Image the exception
        /// is swallowed and the size stays.
        /// </summary>
        public void SetScale(bool p)
        {
            if(!mShowImage)
                return;
            mScaleImage = p;
            if (mScaleImage)
            {
                try
                {
                    this.Size = Image.Size;
                }
                catch (Exception e)
                {
                }
            }
        }

        public bool GetScale()
        {
            return mScaleImage;
        }
        /// <summary>
        /// Showing again restores the icon's unscaled image, not the scaled copy SetImage made.
        /// </summary>
        public void SetShowImage(bool show)
        {
            mShowImage = show;
            if (!mShowImage)
            {
                Image = null;
            }
            else
            {
                Image = mGuiIcon.mImage;
            }
        }
        public bool GetShowImage()
        {
            return mShowImage;
        }

        /// <summary>
        /// Keeps a new GuiIcon built from gi's fields; when scaling it shows a copy of gi's image
        /// stretched to the current button Size, otherwise gi's image object itself.
        /// </summary>
        public void SetImage(GuiIcon gi)
        {
            mGuiIcon = new GuiIcon(gi.mPath, gi.mName, gi.mImage, gi.mIcon, gi.mCyladex, gi.mMotor);
            Image image = gi.mImage;
            if (mScaleImage)
            {
                Image = new Bitmap(image, Size);
            }
            else
            {
                Image = image;
            }
        }


        /// <summary>
        /// Failures such as a missing icon or a zero size leave the current Image unchanged.
        /// </summary>
        public void SetImage(int x, int y)
        {
            try
            {
                Image = new Bitmap(mGuiIcon.mImage, new Size(x, y));
            }
            catch (Exception e)
            {
                
            }
        }

        public void SetImage()
        {
            SetImage(mGuiIcon);
        }

        public void ResetImage()
        {
            Image = mGuiIcon.mImage;
        }

        public GuiIcon GetGuiIcon()
        {
            return mGuiIcon;
        }

        public override string ToString()
        {
            return base.Text;
        }

        /// <summary>
        /// Switching function clears what belonged to the previous one: both targets, the function
        /// set and the read-only flag.
        /// </summary>
        public void SetFnc(int fnc)
        {
            mFnc = fnc;
            mTarget = "";
            mPageTarget = null;
            mFncSet = new ELTANEX.FncSet();
            mReadOnly = false;
        }

        /// <summary>
        /// Copies through GetObjectData and the deserialization constructor, so the clone's icon is
        /// reloaded from disk under Belvevik.FileName rather than copied from this button.
        /// </summary>
        public GuiItem Clone()
        {
            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            formatter.Serialize(stream, this);
            stream.Position = 0;
            return (GuiItem)formatter.Deserialize(stream);
        }

        // Deserialization constructor. 
        protected GuiItem(SerializationInfo info, StreamingContext context)
        {
            mFncSet = (ELTANEX.FncSet)info.GetValue("fncset", typeof(ELTANEX.FncSet));
			mIcon = info.GetInt32("icon");
			mTextLoc = info.GetInt32("textloc");
			Left = info.GetInt32("xpos");
			Top = info.GetInt32("ypos");
			Width = info.GetInt32("width");
			Height = info.GetInt32("height");
			Text = info.GetString("text");
			mScaleImage = info.GetBoolean("scale");
			mShowImage = info.GetBoolean("showimg");

			mReadOnly = info.GetBoolean("readonly");
			mTarget = info.GetString("target");
			mFnc = info.GetInt32("fnc");

            mPwProtect = info.GetBoolean("pwdprotect");
			mDefaultOpen = info.GetBoolean("defopen");

			mDispRect = (Rectangle)info.GetValue("disprect", typeof(Rectangle));
			mPageTarget = (Page)info.GetValue("pagetarget", typeof(Page));




			// The icon's bitmap is not taken from the stream; it is dropped here and reloaded from
			// the data folder below.
			mGuiIcon = (GuiIcon)info.GetValue("image", typeof(GuiIcon));
			mGuiIcon.mImage = null;

			mLabel = new Label();
			mLabel.Location = (Point)info.GetValue("label", typeof(Point));
			mLabel.Text = Text;
			mLabel.BackColor = Color.Transparent;

            // Update path
            string temp = mGuiIcon.mPath;
            // mPath needs at least two backslashes, or Substring(-1) throws. E.g.
            // "C:\a\icons\lamp.bmp" gives file "\lamp.bmp" and folder "\icons". With
            // "D:\p\home.welsarex" the result is "D:\p\home.data\icons\lamp.bmp".
            string file = temp.Substring(temp.LastIndexOf('\\'));
            temp = temp.Substring(0, temp.LastIndexOf('\\'));
            string folder = temp.Substring(temp.LastIndexOf('\\'));
            temp = temp.Substring(0, temp.LastIndexOf('\\'));

            
            string path = Belvevik.FileName.Replace(".welsarex", ".data");
            path = path + folder + file;

            mGuiIcon.SetImage(path);
            // When the icon has no bitmap, the button gets no Image regardless of showimg.
            Bitmap bmp = (Bitmap)mGuiIcon.mImage;
            if(bmp != null)
            {

                // MakeTransparent changes the icon's own bitmap, so ResetImage and SetShowImage
                // later show it with transparency too.
                bmp.MakeTransparent();
                if (mShowImage)
                {
                    Size size = new Size(info.GetInt32("imgwidth"), info.GetInt32("imgheight"));
					
                    // GetObjectData writes 0 by 0 for a button without an Image, so such a button
                    // comes back at 32 by 32.
                    if(size.Width == 0)
                        size.Width = 32;
                    if(size.Height == 0)
                        size.Height = 32;
                
					Image = new Bitmap(bmp, size);
					
                }
                else
                {
                    Image = null;
                }
            }




			FlatStyle = FlatStyle.Flat;
			BackColor = Color.Transparent;
			Cursor = Cursors.Hand;
        }

        // Serialization function. 
        [SecurityPermission(SecurityAction.Demand, 
            SerializationFormatter=true)]
        public virtual void GetObjectData(SerializationInfo info, 
            StreamingContext context)
        {
            info.AddValue("fncset", mFncSet);
            info.AddValue("icon", mIcon);
            info.AddValue("textloc", mTextLoc);
			info.AddValue("xpos", Left);
            info.AddValue("ypos", Top);
            info.AddValue("width", Width);
            info.AddValue("height", Height);
            info.AddValue("text", Text);
            info.AddValue("scale", mScaleImage);
            info.AddValue("image", mGuiIcon);
            info.AddValue("img", mGuiIcon.mImage);
            info.AddValue("showimg", mShowImage);
            info.AddValue("readonly", mReadOnly);
            info.AddValue("defopen", mDefaultOpen);

            info.AddValue("pwdprotect", mPwProtect);

            info.AddValue("disprect", mDispRect);
            // A button without a label stores the origin as its label position.
            try
            {
                info.AddValue("label", mLabel.Location);
            }
            catch(NullReferenceException e)
            {
                info.AddValue("label", new Point(0,0));
            }
            try
            {
                info.AddValue("imgwidth", Image.Width);
                info.AddValue("imgheight", Image.Height);
            }
            catch(NullReferenceException e)
            {
                info.AddValue("imgwidth", 0);
                info.AddValue("imgheight", 0);
            }
            info.AddValue("target", mTarget);
            // The target page is written with its items but without its picture, which Page never
            // serializes.
            info.AddValue("pagetarget", mPageTarget);
            info.AddValue("fnc", mFnc);

            
        }
    }

    [Serializable]
    public class GuiTable
    {
        public List<Page> pages;
        public string mName     = "";
        public string mPath     = "";

        /// <summary>
        /// Field initializers do not run on deserialization, so a stream without an OptionalField
        /// member leaves it at 0, false or null rather than the value shown here.
        /// </summary>
        [OptionalField]
        public System.Net.IPAddress mIPAddress = System.Net.IPAddress.Parse("192.168.0.180");
        [OptionalField]
        public int mPortNr      = 4660;
        [OptionalField]
        public bool mFullscreen = true;
        [OptionalField]
        public int mWidth       = 1024;
        [OptionalField]
        public int mHeight      = 768;
        [OptionalField]
        public bool mAudio      = true;
        public int mTarget;

        [OptionalField]
        public bool mSerialPort;

        public GuiTable()
        {
            pages = new List<Page>();
        }

        public override string ToString()
        {
            return mName;
        }

        /// <summary>
        /// The round trip drops page pictures, so the page list is rebuilt from Page.Clone, which
        /// reattaches them.
        /// </summary>
        public GuiTable Clone()
        {
            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            formatter.Serialize(stream, this);
            stream.Position = 0;
            GuiTable table = (GuiTable)formatter.Deserialize(stream);

            table.pages.Clear();

            foreach (Page p in pages)
            {
                table.pages.Add(p.Clone());
            }

            return table;
        }       
    }
}
