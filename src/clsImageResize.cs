/*
 * Scales image files on disk to fit a box while keeping their proportions. GenerateThumb copies a
 * file beside itself under a name with _thumb before the extension, then shrinks that copy through
 * ResizeImage. ResizeImage draws the picture onto a smaller bitmap and saves it under a free
 * random name in the same folder. It then deletes the source and renames the new file to the
 * source path, so callers keep the same path. Only jpg, jpeg, gif, bmp and png extensions are
 * accepted.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace WebRank
{
    public class clsImageResize
    {
        static private string ThumbSuffix = "_thumb";

        public static void GenerateThumb(string ImagePath, int Width, int Height)
        {
            // For example, pics/logo.png gives pics/logo_thumb.png. If that thumb already exists,
            // File.Copy throws and nothing is resized.
            string NewImagePath = Path.GetDirectoryName(ImagePath) + "/" + GetThumbImageName(ImagePath);

            //Generate Thumb.
            File.Copy(ImagePath, NewImagePath);
            ResizeImage(NewImagePath, Width, Height);
        }

        public static void ResizeImage(string ImagePath, int Width, int Height)
        {
            int newWidth; int newHeight;

            //Get the Image from the File Path
            Image Image = Image.FromFile(ImagePath);

            float x;
            float y;
            float k;

            // k is the smaller ratio, so both sides fit. An 800x600 image into 200x200 gives x
            // 0.25 and y 0.333, so k is 0.25 and the result is 200x150. Small images are scaled
            // up.
            x = (float)Width / Image.Width;
            y = (float)Height / Image.Height;

            if (y < x)
            {
                k = y;
            }
            else
            {
                k = x;
            }

            // The casts truncate. A side that truncates to 0 makes the Bitmap constructor throw.
            newWidth = (int)(Image.Width * k);
            newHeight = (int)(Image.Height * k);

            //Create new Bitmap with New Width and New Height. Graphics cannot draw on an indexed
            //format (GIF, palette PNG), so such images are drawn onto a 32 bpp bitmap.
            Image TempImage = new Bitmap(newWidth, newHeight, (Image.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : Image.PixelFormat);

            Graphics graphicTemp = Graphics.FromImage(TempImage);
            graphicTemp.CompositingQuality = CompositingQuality.HighQuality;
            graphicTemp.SmoothingMode = SmoothingMode.HighQuality;
            graphicTemp.InterpolationMode = InterpolationMode.HighQualityBicubic;

            Rectangle rectDestination = new Rectangle(0, 0, newWidth, newHeight);
            graphicTemp.DrawImage(Image, rectDestination);
            graphicTemp.Dispose();

            string LowerCaseExtension = Path.GetExtension(ImagePath).ToLower();
            ImageFormat ImageFormatOriginal;

            //Determine Image Format (Currently handles .jpg, .gif, .bmp and .png extensions
            switch (LowerCaseExtension)
            {
                case ".jpg":
                case ".jpeg":
                    ImageFormatOriginal = ImageFormat.Jpeg;
                    break;
                case ".gif":
                    ImageFormatOriginal = ImageFormat.Gif;
                    break;
                case ".bmp":
                    ImageFormatOriginal = ImageFormat.Bmp;
                    break;
                case ".png":
                    ImageFormatOriginal = ImageFormat.Png;
                    break;
                // This check runs after drawing but before any file is written, so an unsupported
                // extension leaves the file on disk unchanged.
                default:
                    Image.Dispose();
                    TempImage.Dispose();
                    throw new Exception("File Format " + LowerCaseExtension + " Not Supported.");
            }


            string filepath = Path.GetDirectoryName(ImagePath) + "/";
            // New random names are drawn until one is free, so saving never overwrites another
            // file.
            string temp = Path.GetRandomFileName();

            //Create a random name for the new created thumb
            while (File.Exists(filepath + temp))
                temp = Path.GetRandomFileName();

            TempImage.Save(filepath + temp, ImageFormatOriginal);

            // Image.FromFile keeps the source locked until it is disposed, so both images must be
            // disposed before the delete and move.
            Image.Dispose();
            TempImage.Dispose();

            //Delete the original File
            File.Delete(ImagePath);

            //Rename the Temp File to the Original imagepath File -> So remains the same file name
            File.Move(filepath + temp, ImagePath);

        }

        public static string GetThumbImageName(string FileName)
        {//thumb name
            // Returns only the file name, without its folder. GenerateThumb adds the directory.
            return Path.GetFileNameWithoutExtension(FileName) + ThumbSuffix + Path.GetExtension(FileName);
        }
    }
}
