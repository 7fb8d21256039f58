// Stand-in for the FlickrNet library, written from FlickrUploader's calls. Flickr's sign-in and
// photo host can't be had here, so this class does their work on this machine: it issues frobs
// and tokens and keeps every uploaded photo in the folder that FLICKRNET_STORE names (by
// default FlickrNet under the temp folder).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FlickrNet
{
    public enum AuthLevel
    {
        Write
    }

    public class FlickrException : Exception
    {
        public FlickrException(string message) : base(message)
        {
        }
    }

    public class User
    {
        public string Username { get; set; }
        public string UserId { get; set; }
    }

    public class Auth
    {
        public string Token { get; set; }
        public User User { get; set; }
    }

    public class Flickr
    {
        private string apiKey;
        private string sharedSecret;
        private string token;

        public Flickr(string apiKey, string sharedSecret) : this(apiKey, sharedSecret, null)
        {
        }

        public Flickr(string apiKey, string sharedSecret, string token)
        {
            this.apiKey = apiKey;
            this.sharedSecret = sharedSecret;
            this.token = token;
        }

        private static string Store(string folder)
        {
            string store = Environment.GetEnvironmentVariable("FLICKRNET_STORE");
            if (String.IsNullOrEmpty(store))
                store = Path.Combine(Path.GetTempPath(), "FlickrNet");
            return Directory.CreateDirectory(Path.Combine(store, folder)).FullName;
        }

        /// <summary>
        /// Frob, token and photo id names are checked before they become a path, so "..\x" is
        /// an unknown one and not a file elsewhere.
        /// </summary>
        private static string Entry(string folder, string name)
        {
            if (String.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains("."))
                return null;
            return Path.Combine(Store(folder), name);
        }

        public string AuthGetFrob()
        {
            string frob = Guid.NewGuid().ToString("N");
            File.WriteAllText(Entry("frobs", frob), apiKey);
            return frob;
        }

        public string AuthCalcUrl(string frob, AuthLevel authLevel)
        {
            string perms = authLevel.ToString().ToLower();
            string signature = Md5(sharedSecret + "api_key" + apiKey + "frob" + frob + "perms" + perms);
            return "http://www.flickr.com/services/auth/?api_key=" + apiKey + "&perms=" + perms +
                "&frob=" + frob + "&api_sig=" + signature;
        }

        /// <summary>
        /// A frob is exchanged once. The account is the one signed in on this machine.
        /// </summary>
        public Auth AuthGetToken(string frob)
        {
            string frobFile = Entry("frobs", frob);
            if (frobFile == null || !File.Exists(frobFile))
                throw new FlickrException("Invalid frob (108)");
            File.Delete(frobFile);

            User user = new User();
            user.Username = Environment.UserName;
            user.UserId = Md5(user.Username).Substring(0, 8).ToUpper() + "@N00";
            Auth auth = new Auth();
            auth.Token = Guid.NewGuid().ToString("N");
            auth.User = user;
            File.WriteAllLines(Entry("tokens", auth.Token), new string[] { user.Username, user.UserId });
            return auth;
        }

        public string UploadPicture(string filename, string title, string description, string tags, bool isPublic, bool isFamily, bool isFriend)
        {
            string tokenFile = Entry("tokens", token);
            if (tokenFile == null || !File.Exists(tokenFile))
                throw new FlickrException("Invalid auth token (98)");
            string owner = File.ReadAllLines(tokenFile)[1];

            string photos = Store("photos");
            string id;
            lock (typeof(Flickr))
            {
                id = (Directory.GetDirectories(photos).Length + 1).ToString();
                Directory.CreateDirectory(Path.Combine(photos, id));
            }
            string folder = Path.Combine(photos, id);
            try
            {
                File.Copy(filename, Path.Combine(folder, Path.GetFileName(filename)));
            }
            catch (Exception)
            {
                Directory.Delete(folder, true);
                throw;
            }
            File.WriteAllLines(Path.Combine(folder, "photo.txt"), new string[] {
                "owner=" + owner, "title=" + title, "description=" + description, "tags=" + tags,
                "is_public=" + (isPublic ? 1 : 0), "is_friend=" + (isFriend ? 1 : 0), "is_family=" + (isFamily ? 1 : 0) });
            return id;
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }
}
