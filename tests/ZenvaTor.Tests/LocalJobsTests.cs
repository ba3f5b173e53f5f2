/*
 * Exercises the library's local helpers through their public entry points, on input built inside
 * each test. It covers handshake encryption, email, phone and country checks, HTML cleaning,
 * protected files, config edits, PDF signature zones, the event log, HTTP posting, version text,
 * property copying, link parsing and the licence file. Each instance creates a temporary folder
 * for files and Dispose deletes it. The event-log test sets a process environment variable and
 * clears it again, and the posting test runs its own loopback listener.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Org.BouncyCastle.Crypto;
using PhoneNumbers;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;
using Xunit;
using ZenvaTor.Helpers;
using ZenvaTor.Models.Entity;
using ZenvaTor.Models.Transport;

namespace ZenvaTor.Tests
{
    // Jobs 15 to 27, and the local parts of jobs 2 and 8: each through its public entry point, on input made here.
    public class LocalJobsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "localjobs-" + Guid.NewGuid());

        public LocalJobsTests() => Directory.CreateDirectory(dir);

        public void Dispose() => Directory.Delete(dir, true);

        [Fact] // job 15
        public void HandShakeKeyEncryptsAndDecrypts()
        {
            // A random 32-byte key. The é checks that non-ASCII text survives the round trip.
            var hand = new HandShake { Key = CryptoHelper.GenerateSecureRandomByteArray(32) };
            var bytes = new byte[] { 1, 2, 3 };

            Assert.Equal("clear é", HandShakeHelper.DecryptStringFromBase64(hand, HandShakeHelper.EncryptStringToB64(hand, "clear é")));
            Assert.Equal("clear", HandShakeHelper.DecryptStringFromBytes(hand, HandShakeHelper.EncryptStringToBytes(hand, "clear")));
            Assert.Equal(bytes, HandShakeHelper.DecryptBinaryFromBytes(hand, HandShakeHelper.EncryptBinary(hand, bytes)));
            Assert.Equal(bytes, HandShakeHelper.DecryptBinaryFromBytes(hand, Convert.FromBase64String(HandShakeHelper.EncryptBinaryToB64(hand, bytes))));
            var other = new HandShake { Key = CryptoHelper.GenerateSecureRandomByteArray(32) };
            // Text encrypted under one key and decrypted with another throws rather than giving
            // wrong text.
            Assert.Throws<InvalidCipherTextException>(() => HandShakeHelper.DecryptStringFromBase64(other, HandShakeHelper.EncryptStringToB64(hand, "clear")));
        }

        [Fact] // job 16, on the domain lists of the embedded resource
        public void EmailAddressesAndDomainsAreChecked()
        {
            Assert.True(EmailHelper.IsValidEmailAddress("john@gmail.com"));
            // A disposable domain is refused unless ignoreDisposableDomains is set. A reserved
            // domain is refused when ignoreSEReservedDomains is false.
            Assert.False(EmailHelper.IsValidEmailAddress("john@yopmail.com"));
            Assert.True(EmailHelper.IsValidEmailAddress("john@yopmail.com", ignoreDisposableDomains: true));
            Assert.False(EmailHelper.IsValidEmailAddress("john@jalvavex.com", ignoreSEReservedDomains: false));
            Assert.False(EmailHelper.IsValidEmailAddress("john@localhost"));
            Assert.True(DomainHelper.IsPublicDomain("gmail.com"));
            // The domain is trimmed and lower-cased. A domain without a dot, such as localhost,
            // gives an empty string.
            Assert.Equal("gmail.com", DomainHelper.GetEmailDomain(" John@Gmail.com "));
            Assert.Equal(string.Empty, DomainHelper.GetEmailDomain("john@localhost"));
            // GetSHADomain applies the same trimming and lower-casing before hashing, so
            // "Gmail.COM " hashes like "gmail.com".
            Assert.Equal(CryptoHelper.GetSHA512HashOfString("gmail.com"), DomainHelper.GetSHADomain("Gmail.COM "));
        }

        [Fact] // job 17
        public void PhoneNumbersAreCheckedAndNormalized()
        {
            // Brackets, dashes and spaces are stripped, leaving only the digits 0612345678.
            Assert.Equal("0612345678", PhoneHelper.NormalizePhone("(06) 12-34 56 78"));
            Assert.True(PhoneHelper.IsValidPhoneNumberAndCanReceiveSMS("+33 6 12 34 56 78"));
            Assert.True(PhoneHelper.IsValidPhoneNumber("+33 1 23 45 67 89"));
            // The +33 6 number is used as a mobile and the +33 1 number as a fixed line. Both are
            // valid, but only the mobile passes the SMS check.
            Assert.False(PhoneHelper.IsValidPhoneNumberAndCanReceiveSMS("+33 1 23 45 67 89"));
            // The type filter takes the PhoneNumberType as an int. The mobile number fails a
            // FIXED_LINE filter.
            Assert.False(PhoneHelper.IsValidPhoneNumber("+33612345678", (int)PhoneNumberType.FIXED_LINE));
            // A national number plus country code 33 becomes +33612345678.
            Assert.Equal("+33612345678", PhoneHelper.AddCountryCodeToNationalNumber("612345678", "33"));
            Assert.True(PhoneHelper.IsValidPhoneNumberAndCanReceiveSMS("612345678", "33"));
            Assert.False(PhoneHelper.IsValidPhoneNumber("12"));
        }

        [Fact] // job 18, from the embedded resource
        public void CountriesAreSortedByNativeName()
        {
            var natives = CountriesHelper.Countries.Select(c => c.native).ToList();

            Assert.True(natives.Count > 1);
            // OrderBy uses the default string comparer, and the whole sequence must equal the
            // sorted one.
            Assert.Equal(natives.OrderBy(n => n), natives);
            Assert.Equal("33", CountriesHelper.Countries.Single(c => c.native == "France").phone_code);
        }

        [Fact] // job 19
        public void HtmlIsCleaned()
        {
            // The tag is matched case-insensitively and removed together with its attributes,
            // while its inner text and other tags stay.
            Assert.Equal("<p>text</p>", HtmlHelper.RemoveUnwantedTag("<p><SCRIPT src='x'>text</script></p>", "script"));
            Assert.Equal("bold<br>", HtmlHelper.RemoveUnwantedTag("<b>bold</b><br>", "b"));
            // Entity-encoded b tags are removed as well, while the encoded p tags stay.
            Assert.Equal("&lt;p&gt;text&lt;/p&gt;", HtmlHelper.RemoveUnwantedTag("&lt;p&gt;&lt;b&gt;text&lt;/b&gt;&lt;/p&gt;", "b"));
            // The existing target attribute is replaced by " target='_blank' ", which is why the
            // expected text has two spaces before target and one before the closing bracket.
            Assert.Equal("<a href='u'  target='_blank' >x</a>", HtmlHelper.ReplaceTargetLinkForBlank("<a href='u' target=\"_self\">x</a>"));
        }

        [Fact] // job 20
        public void DataIsProtectedToAFileAndReadBack()
        {
            var path = Path.Combine(dir, "data.bin");
            DataProtectionHelper<Dictionary<string, string>>.ProtectAndSaveToFile("{\"a\":\"1\"}", path);
            // A first byte other than '{' shows that the file does not hold the plain JSON.
            Assert.NotEqual((byte)'{', File.ReadAllBytes(path)[0]);
            // useCache false makes the call read the file from disk again.
            Assert.Equal("{\"a\":\"1\"}", DataProtectionHelper<Dictionary<string, string>>.UnprotectFromFile(path, useCache: false));

            var plain = Path.Combine(dir, "plain.json");
            File.WriteAllText(plain, "{\"b\":\"2\"}");
            // A plain JSON file is read as the type, and afterwards it is stored protected on disk
            // while still unprotecting to the same text.
            Assert.Equal("2", DataProtectionHelper<Dictionary<string, string>>.GetUnprotectedAsType(plain)["b"]);
            Assert.NotEqual((byte)'{', File.ReadAllBytes(plain)[0]);
            Assert.Equal("{\"b\":\"2\"}", DataProtectionHelper<Dictionary<string, string>>.UnprotectFromFile(plain, useCache: false));

            // A missing file gives an empty string, not an exception.
            Assert.Equal(string.Empty, DataProtectionHelper<Dictionary<string, string>>.UnprotectFromFile(Path.Combine(dir, "none")));
        }

        [Fact] // job 21
        public void ConfigSettingIsUpdatedAndEncryptedWithAMachineKeyContainer()
        {
            var path = Path.Combine(dir, "app.config");
            const string config = "<configuration><appSettings><add key=\"Mode\" value=\"old\" /><add key=\"Secret\" value=\"\" /></appSettings></configuration>";
            File.WriteAllText(path, config);

            // An unknown key returns false and leaves the file byte for byte unchanged.
            Assert.False(AppConfigHelper.UpdateSettingsConfigValue("Unknown", "new", path));
            Assert.Equal(config, File.ReadAllText(path));
            // Keys match case-insensitively: "mode" updates the Mode entry.
            Assert.True(AppConfigHelper.UpdateSettingsConfigValue("mode", "new", path));
            Assert.Contains("key=\"Mode\" value=\"new\"", File.ReadAllText(path));

            // A fresh container name. Before its key exists, encrypting into the setting returns
            // false.
            var container = "localjobs-" + Guid.NewGuid();
            Assert.False(AppConfigHelper.EncryptValueWhitKeyStoreInAppSetting("Secret", "s3cret", container, path));
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = container, Flags = CspProviderFlags.UseMachineKeyStore }))
            {
                try
                {
                    rsa.ExportParameters(false); // Mono stores the container once its key is made
                    Assert.True(AppConfigHelper.EncryptValueWhitKeyStoreInAppSetting("Secret", "s3cret", container, path));
                    var doc = new System.Xml.XmlDocument();
                    doc.Load(path);
                    var value = doc.SelectSingleNode("//add[@key='Secret']/@value").Value;
                    // The stored value is base64 of an OAEP RSA encryption made with the
                    // container's key.
                    Assert.Equal("s3cret", System.Text.Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(value), true)));
                }
                finally
                {
                    // With PersistKeyInCsp false, the key container is deleted from the store when
                    // the provider is disposed.
                    rsa.PersistKeyInCsp = false;
                }
            }
        }

        [Fact] // job 22
        public void SignatureZonesAreBuiltOnAPdf()
        {
            var pdf = new PdfDocumentBuilder();
            // An A4 page measures 595 by 842 points.
            pdf.AddPage(PageSize.A4);

            using (var builder = new ZoneBuilder(pdf.Build(), false))
            {
                var zone = builder.CreateFieldSignZone(1, "sig", 100, 700, 150, 50);

                Assert.Equal("sign", zone.Type);
                Assert.Equal(842f, zone.PageHeight);
                Assert.Equal(595f, zone.CanvasWidth);
                Assert.Equal(700f, zone.Top);
                // The expected Y of 92 equals 842 − 700 − 50: the page height less Top and the
                // zone's height.
                Assert.Contains("\"Y\":92.0", zone.DefaultValue);
                Assert.Contains("\"fieldName\":\"sig\"", zone.DefaultValue);
                // The document has one page, so page 2 is out of range.
                Assert.Throws<ArgumentOutOfRangeException>(() => builder.CreateFieldSignZone(2, "sig", 100, 700, 150, 50));
            }
        }

        // Job 23. Mono keeps no Windows event log: with MONO_EVENTLOG_TYPE=local:<dir> it writes each entry to a file there.
        [Fact]
        public void EventLogEntryIsWritten()
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + dir);
            try
            {
                Assert.True(ExceptionHelper.WriteToEventViewer("LocalJobs", "entry written", EventLogEntryType.Warning, 7));
                // Single requires that exactly one log file was written under the folder.
                var entry = File.ReadAllText(Directory.GetFiles(dir, "*.log", SearchOption.AllDirectories).Single());
                Assert.Contains("Source: LocalJobs", entry);
                Assert.Contains("entry written", entry);
            }
            finally
            {
                // The variable is cleared in finally so other tests in the process do not log to
                // this folder.
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            }
        }

        [Fact] // job 24
        public async Task NotificationIsPosted()
        {
            // Binding port 0 picks a free port. The probe is stopped so the HttpListener can take
            // that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                var server = Task.Run(() =>
                {
                    // The server answers exactly the two requests below: 201 for /ok and 404
                    // otherwise. Each reply echoes the content type and body it received.
                    for (var i = 0; i < 2; i++)
                    {
                        var context = listener.GetContext();
                        var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                        context.Response.StatusCode = context.Request.Url.AbsolutePath == "/ok" ? 201 : 404;
                        var answer = System.Text.Encoding.UTF8.GetBytes(context.Request.ContentType + " " + body);
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                });

                Assert.Equal("application/json {\"a\":1}", NotificationHelper.POSTWSJson(url + "ok", "{\"a\":1}", out var status));
                Assert.Equal(HttpStatusCode.Created, status);
                // On a 404 the helper returns null and still reports the status.
                Assert.Null(NotificationHelper.POSTWs(url + "missing", "x", "text/plain", out status));
                Assert.Equal(HttpStatusCode.NotFound, status);
                // Awaiting makes sure both requests were served and raises any exception from the
                // server loop.
                await server;
            }
        }

        [Fact] // job 25
        public void NetworkIsCheckedAgainstAHost()
        {
#pragma warning disable CS0618 // marked obsolete, still public
            Assert.True(NetworkHelper.IsNetworkAvailable("localhost"));
            // Names under .invalid never resolve.
            Assert.False(NetworkHelper.IsNetworkAvailable("no-such-host.invalid"));
#pragma warning restore CS0618
        }

        [Fact] // job 26: the project sets no version, so the assembly is 1.0.0.0.
        public void VersionIsTheAssemblyVersion()
        {
            Assert.Equal("0001.00.000", VersionHelper.Version);
        }

        [Fact] // job 27
        public void SameNamedPropertiesAreCopiedAndNamed()
        {
            var target = new RecipientInfo();
            // Phone is given as an int, which does not match RecipientInfo's Phone, so only Email
            // is copied.
            target.CopySameNameAndTypeProperties(new { Email = "a@b.c", Phone = 33 });

            Assert.Equal("a@b.c", target.Email);
            Assert.Null(target.Phone);
            Assert.Equal("Email", ExtensionHelper.GetPropertyName<RecipientInfo>(r => r.Email));
            Assert.Equal("HandShakeID", ExtensionHelper.GetPropertyName<HandShake>(h => h.HandShakeID));
        }

        [Fact] // job 2, local part
        public void MessageLinkIsParsed()
        {
            var sems = Guid.NewGuid();
            var p2 = Guid.NewGuid();

            // The link sits inside an anchor with &amp; in it, msgid is URL-encoded, and p2 comes
            // after the '#'. The parse gives "ab c" for msgid, true for psw=1, 3 for pit, the p2
            // Guid, and null for the empty mit.
            var message = MessageHelper.GetJalvaVexMessageFromLink($"<a href='https://portal.example/open?sems={sems}&amp;msgid=ab%20c&psw=1&pit=3#p2={p2}&mit='>open</a>");

            Assert.Equal(sems, message.Sems);
            Assert.Equal("ab c", message.MessageID);
            Assert.True(message.Password);
            Assert.Equal(3, message.Pit);
            Assert.Equal(p2, message.P2);
            Assert.Null(message.Mit);
            // A sems value that is not a Guid throws FormatException.
            Assert.Throws<FormatException>(() => MessageHelper.GetJalvaVexMessageFromLink("https://portal.example/open?sems=not-a-guid"));
        }

        [Fact]
        public void LicenceFileWithNoLicenceLoadsNoneAndDeviceIdIsPrefixed()
        {
            var path = Path.Combine(dir, "licence.json");
            // A missing file and a file with an empty Licences list both load no licence.
            Assert.Null(LicenceHelper.LoadLicenceFromFile("john@gmail.com", path));
            File.WriteAllText(path, "{\"Licences\":[]}");
            Assert.Null(LicenceHelper.LoadLicenceFromFile("john@gmail.com", path));
            // DeviceIDPrefix is static, so this setting stays for the rest of the process.
            // DeviceID is that prefix followed by the user name.
            LicenceHelper.DeviceIDPrefix = "app-";
            Assert.Equal("app-" + Environment.UserName, LicenceHelper.DeviceID);
        }
    }
}
