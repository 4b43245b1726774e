/*
 * Makes a random captcha code and draws it into a JPEG with SkiaSharp, and keeps handed-out codes
 * in a process-wide map keyed by guid. Captcha_In first writes the new code into its ref argument.
 * It then clears the canvas to white, draws optional lines, spaces the characters evenly,
 * sprinkles optional noise pixels on top and encodes the bitmap. Every random choice, including
 * each color from RandomColor, comes from RandomNumberGenerator. The single UsKCaptchaCheckTools
 * instance is reached through GetInstance, and its Add overwrites any code already stored under
 * the same guid.
 */
using System.Collections.Concurrent;
using System.Security.Cryptography;
using SkiaSharp;
using Us.Core.Entity;

namespace Us.Core.FrameWork.UsTools
{
    /// <summary>
    /// Draws a captcha image with SkiaSharp in the machine's DejaVu Sans.
    /// </summary>
    public static class UsK_CaptchaTools
    {
        const string sChars = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";

        /// <summary>
        /// A new code of mode._codeLength characters in code, drawn as a JPEG of the mode's size,
        /// with lines and noise pixels where the mode asks for them.
        /// </summary>
        public static byte[] Captcha_In(UsK_Captcha_Draw_Run mode, ref string code)
        {
            // Whatever the caller passed in is discarded; with _codeLength zero or negative the
            // loop never runs and the code stays empty.
            code = "";
            for (int i = 0; i < mode._codeLength; i++)
            {
                // GetInt32(32) returns a uniform index from 0 to 31, so every character is equally
                // likely.
                code += sChars[RandomNumberGenerator.GetInt32(sChars.Length)];
            }
            int w = mode._imageWidth, h = mode._imageHeight;
            // The bitmap, canvas, paint and font are all disposed when the method returns,
            // including on the early return inside the encode block.
            using (SKBitmap bmp = new SKBitmap(w, h))
            using (SKCanvas canvas = new SKCanvas(bmp))
            using (SKPaint paint = new SKPaint() { IsAntialias = true })
            using (SKFont font = new SKFont(SKTypeface.FromFamilyName("DejaVu Sans", SKFontStyle.Bold) ?? SKTypeface.Default, mode._fontSize))
            {
                canvas.Clear(SKColors.White);
                if (mode._isDrawLine)
                {
                    // Exactly four lines, each with random end points inside the image and its own
                    // color.
                    for (int i = 0; i < 4; i++)
                    {
                        paint.Color = RandomColor();
                        canvas.DrawLine(RandomNumberGenerator.GetInt32(w), RandomNumberGenerator.GetInt32(h), RandomNumberGenerator.GetInt32(w), RandomNumberGenerator.GetInt32(h), paint);
                    }
                }
                // The width is split into code.Length + 1 slots and each character is drawn from
                // the middle of its slot, so the last slot stays empty; for width 100 and 4
                // characters, step is 20 and x is 10, 30, 50 and 70.
                float step = (float)w / (code.Length + 1);
                for (int i = 0; i < code.Length; i++)
                {
                    paint.Color = RandomColor();
                    // Baseline y is (h + fontSize * 0.7) / 2; for h 40 and font size 20 that gives
                    // 27.
                    canvas.DrawText(code[i].ToString(), step * (i + 0.5f), (h + mode._fontSize * 0.7f) / 2, font, paint);
                }
                if (mode._isDrawPixel)
                {
                    // One noise pixel per 20 pixels of area, e.g. 200 for 100 x 40; they are set
                    // after the text, so they can cover parts of it.
                    for (int i = 0; i < w * h / 20; i++)
                    {
                        bmp.SetPixel(RandomNumberGenerator.GetInt32(w), RandomNumberGenerator.GetInt32(h), RandomColor());
                    }
                }
                // JPEG at quality 90; the byte array is copied out before the SKData is disposed.
                using (SKImage img = SKImage.FromBitmap(bmp))
                using (SKData data = img.Encode(SKEncodedImageFormat.Jpeg, 90))
                {
                    return data.ToArray();
                }
            }
        }

        /// <summary>
        /// Each channel is picked from 0 to 159, so no color is lighter than 159 in any channel,
        /// which keeps strokes darker than the white background.
        /// </summary>
        static SKColor RandomColor()
        {
            return new SKColor((byte)RandomNumberGenerator.GetInt32(160), (byte)RandomNumberGenerator.GetInt32(160), (byte)RandomNumberGenerator.GetInt32(160));
        }
    }

    /// <summary>
    /// The captcha codes handed out, by the guid the page sent.
    /// </summary>
    public class UsKCaptchaCheckTools
    {
        /// <summary>
        /// Created once when the type is first used, so every caller shares the same code map.
        /// </summary>
        static readonly UsKCaptchaCheckTools instance = new UsKCaptchaCheckTools();
        /// <summary>
        /// Concurrent so that parallel requests can add codes without locking.
        /// </summary>
        readonly ConcurrentDictionary<string, string> codes = new ConcurrentDictionary<string, string>();

        public static UsKCaptchaCheckTools GetInstance()
        {
            return instance;
        }

        public void Add(string guid, string code)
        {
            // Indexer assignment adds the guid or replaces its earlier code; it never throws on a
            // duplicate guid.
            codes[guid] = code;
        }
    }
}
