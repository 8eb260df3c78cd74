using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using AutoMapper;
using Microsoft.Win32;

namespace Selrivik.Utility
{
    /// <summary>
    /// Small shared helpers: dates, enum descriptions, hashing, images, files, browser, mapping.
    /// </summary>
    public static class utility
    {
        public static DateTime GetDateWithoutMilliseconds(DateTime data)
        {
            return new DateTime(data.Ticks - data.Ticks % TimeSpan.TicksPerSecond, data.Kind);
        }

        /// <summary>
        /// Name of the method that calls this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethod()
        {
            return new StackTrace().GetFrame(1).GetMethod().Name;
        }

        /// <summary>
        /// The [Description] text of an enum value, or its name when it has none.
        /// </summary>
        public static string GetEnumDescription(Enum valore)
        {
            var campo = valore.GetType().GetField(valore.ToString());
            var attributo = campo == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
            return attributo == null ? valore.ToString() : attributo.Description;
        }

        /// <summary>
        /// The enum value whose [Description] (or name) is the given text; default(T) when none is.
        /// </summary>
        public static T GetValueFromDescription<T>(string descrizione)
        {
            foreach (var campo in typeof(T).GetFields())
            {
                if (!campo.IsStatic) continue;
                var attributo = (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
                if ((attributo != null && attributo.Description == descrizione) || campo.Name == descrizione)
                    return (T)campo.GetValue(null);
            }
            return default(T);
        }

        public static T ParseEnum<T>(string valore)
        {
            return (T)Enum.Parse(typeof(T), valore, true);
        }

        /// <summary>
        /// Hex (lower case) MD5 of the UTF-8 text.
        /// </summary>
        public static string GetMd5Hash(MD5 md5Hash, string testo)
        {
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(testo));
            var sb = new StringBuilder();
            foreach (byte b in data)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        /// <summary>
        /// First day (midnight) of the week holding the date, by the current culture.
        /// </summary>
        public static DateTime FirstDayOfWeek(DateTime data)
        {
            int diff = (7 + (data.DayOfWeek - CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek)) % 7;
            return data.Date.AddDays(-diff);
        }

        public static DateTime LastDayOfWeek(DateTime data)
        {
            return FirstDayOfWeek(data).AddDays(6);
        }

        public static string Truncate(string testo, int lunghezza)
        {
            if (string.IsNullOrEmpty(testo) || testo.Length <= lunghezza) return testo;
            return testo.Substring(0, lunghezza);
        }

        /// <summary>
        /// The image scaled to fit within maxWidth x maxHeight, keeping its proportions.
        /// </summary>
        public static Image ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            double ratio = Math.Min((double)maxWidth / image.Width, (double)maxHeight / image.Height);
            int width = (int)(image.Width * ratio);
            int height = (int)(image.Height * ratio);
            var nuova = new Bitmap(width, height);
            using (var g = Graphics.FromImage(nuova))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return nuova;
        }

        public static byte[] imageToByteArray(Image image)
        {
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// True when the file cannot be opened with the given access and no sharing.
        /// </summary>
        public static bool IsFileLocked(string file, FileAccess accesso)
        {
            try
            {
                using (new FileStream(file, FileMode.Open, accesso, FileShare.None)) { }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// Path of the default browser's exe (registry http handler), or a text holding "ERROR".
        /// </summary>
        public static string GetSystemDefaultBrowser()
        {
            try
            {
                using (var key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command", false))
                {
                    string comando = key?.GetValue(null) as string;
                    if (string.IsNullOrWhiteSpace(comando)) return "ERROR: nessun browser predefinito";
                    comando = comando.Trim();
                    if (comando.StartsWith("\""))
                        return comando.Substring(1, comando.IndexOf('"', 1) - 1);
                    int fine = comando.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
                    return fine > 0 ? comando.Substring(0, fine + 4) : comando;
                }
            }
            catch (Exception ex)
            {
                return "ERROR: " + ex.Message;
            }
        }

        public static string CreaShortLink(string link)
        {
            var client = new serviceGen.ServiceGenClient();
            try
            {
                return client.CreaShortLink(link);
            }
            finally
            {
                client.Close();
            }
        }

        /// <summary>
        /// Mapper from an entity to its web-service type; only value members and collections are mapped,
        /// so the back references of the lines are left out.
        /// </summary>
        public static IMapper MappaSelrivik(string nome)
        {
            var config = new MapperConfiguration(cfg =>
            {
                cfg.ShouldMapProperty = p => p.PropertyType.IsValueType || typeof(IEnumerable).IsAssignableFrom(p.PropertyType);
                if (nome == "Pacchetto")
                {
                    cfg.CreateMap<Entity.Pacchetto, serviceGen.Pacchetto>();
                    cfg.CreateMap<Entity.PacchettoDettaglio, serviceGen.PacchettoDettaglio>();
                    cfg.CreateMap<Entity.Pagamento, serviceGen.Pagamento>();
                    cfg.CreateMap<Entity.PianoDiLavoro, serviceGen.PianoDiLavoro>();
                }
            });
            return config.CreateMapper();
        }
    }
}
