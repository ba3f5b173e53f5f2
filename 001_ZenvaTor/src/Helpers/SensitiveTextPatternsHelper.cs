/*
 * Fetches sensitive-text patterns from the JalvaVex SOAP service and scans text with them. The
 * thesaurus call goes straight to the endpoint. The SE-and-business call must first run a
 * handshake, then request a token, and only then ask for the list using the token's access key.
 * DetectSensitiveWordsInContent turns each pattern into a case-insensitive regex, and
 * DetectSentences splits text into sentence strings; neither keeps state between calls.
 */
using ZenvaTor.Helpers.Exceptions;
using ZenvaTor.Models.Answer;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.Factory;
using ZenvaTor.Models.Transport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace ZenvaTor.Helpers
{
    public static class SensitiveTextPatternsHelper
    {
        /// <summary>
        /// Giving the list of the thesaurus
        /// </summary>
        /// <param name="args"></param>
        /// <returns>list of the thesaurus</returns>
        public static SensitiveTextPattern[] RefreshSensitiveTextPatternsList(Models.Contract.IEndPointConfiguration args)
        {
            try
            {
                // Any failure while building the client or calling the service is swallowed and
                // yields null, the same result as a service that returns no list.
                using (var ws = EndPointHelper.GetEndPoint<JalvaVex._0217SoapClient>(args))
                {
                    var thesauruses = ws.GetThesaurusList();

                    // Null entries are dropped; each Word becomes Content and each ThesaurusType
                    // becomes the pattern type.
                    return thesauruses?.Where(t => t != null).Select(t => new SensitiveTextPattern()
                    {
                        ID = t.ID,
                        Content = t.Word,
                        SensitiveTextPatternType = t.ThesaurusType
                    }).ToArray();
                }
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Giving SE And Business SensitiveTextPatterns List
        /// </summary>
        /// <param name="args"></param>
        /// <returns>SeAndBusiness SensitiveTextPattern List Answer</returns>
        public static GetSEAndBusinessSensitiveTextPatternsListAnswer GetSEAndBusinessSensitiveTextPatternsList(GetSEAndBusinessSensitiveTextPatternsListArgs args)
        {
            var answer = new GetSEAndBusinessSensitiveTextPatternsListAnswer();
            // The answer starts as BadRequest and becomes OK only when a handshake key exists and
            // the server replies 200, so every early exit reports failure.
            StatusHelper.SetStatus(HttpStatusCode.BadRequest, answer);

            try
            {
                using (var ws = EndPointHelper.GetEndPoint<JalvaVex._0217SoapClient>(args))
                {
                    //Generate hand shake key 
                    var handShake = HandShakeHelper.GenerateHandShakeKey<JalvaVex._0217SoapClient>(args);

                    // Without a handshake key nothing is sent. The same encrypted user goes to
                    // both calls, and the token must come first because its GranttAccessKey
                    // authorises the list request.
                    if (handShake?.Key != null)
                    {
                        //User
                        var encryptedUser = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiUser.ToByteArray());

                        //Get Token
                        var tokenAnswer = ws.GetRequestToken(new JalvaVex.GetRequestTokenArgs()
                        {
                            Serial = args.Serial,
                            DeviceID = string.IsNullOrEmpty(LicenceHelper.DeviceID) ? null : HandShakeHelper.EncryptStringToB64(handShake, LicenceHelper.DeviceID),
                            CryptedHandShakeID = handShake.CryptedHandShakeID,
                            Password = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiPassword.ToByteArray()),
                            User = encryptedUser,
                        });

                        //Call 
                        var ansServer = ws.GetSEAndBusinessSensitiveTextPatternsList(new JalvaVex.GetSEAndBusinessSensitiveTextPatternsListArgs()
                        {
                            AccessKey = tokenAnswer.GranttAccessKey,
                            User = encryptedUser,
                            CryptedHandShakeID = handShake.CryptedHandShakeID,
                            Serial = args.Serial,
                        });

                        // A reply whose list is null still yields OK, with a null list on the
                        // answer.
                        if (ansServer?.Status == 200)
                        {
                            // Items the factory maps to null are removed after mapping.
                            answer.SEAndBusinessSensitiveTextPatternsList = ansServer.SEAndBusinessSensitiveTextPatternsList?.Select(t =>
                                SensitiveTextPatternFactory.CreateSensitiveTextPattern(t)
                                ).Where(t => t != null).ToList();

                            StatusHelper.SetStatus(HttpStatusCode.OK, answer);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is kept on the answer; a null token answer ends here
                // through a NullReferenceException.
                StatusHelper.SetStatus(HttpStatusCode.BadRequest, answer, ex.Message);
            }

            return answer;
        }

        public static List<Match> DetectSensitiveWordsInContent(string content, IEnumerable<SensitiveTextPattern> sensitiveTextPatternList)
        {
            var retour = new List<Match>();
            // A pattern that throws, such as an invalid regular expression or null content, is
            // skipped, and the scan goes on with the next one. No list gives no matches.
            foreach (var sensitiveTextPattern in sensitiveTextPatternList ?? Enumerable.Empty<SensitiveTextPattern>())
            {
                try
                {
                    Regex regex;
                    if (sensitiveTextPattern.SensitiveTextPatternType == JalvaVex.SensitiveTextPatternType.Word)
                    {
                        // Word patterns match literally as whole words: for Content "a.b" the
                        // regex is \ba\.b\b, which finds "A.B" in "x A.B y" but nothing inside
                        // "ca.bd".
                        regex = new Regex("\\b" + Regex.Escape(sensitiveTextPattern.Content) + "\\b", RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        // Every other type is used as a raw regular expression, still ignoring
                        // case.
                        regex = new Regex(sensitiveTextPattern.Content, RegexOptions.IgnoreCase);
                    }

                    MatchCollection matches = regex.Matches(content);

                    if (matches != null)
                    {
                        // Hits from all patterns are appended in pattern order; overlapping or
                        // repeated hits from different patterns are all kept.
                        retour.AddRange(matches.Cast<Match>());
                    }
                }
                catch { }
            }

            return retour;
        }

        public class SensitiveTextPatternMatch
        {
            public string Sentence { get; set; }
            public List<string> WordsMatches { get; set; }
        }

        public class WordMatch
        {
            public int Count { get; set; }
            public List<string> Sentences { get; set; }

            /// <summary>
            /// Sentences starts empty, so a new WordMatch never has a null list, and Count starts
            /// at zero.
            /// </summary>
            public WordMatch()
            {
                Sentences = new List<string>();
            }
        }

        public static List<string> DetectSentences(string content)
        {
            var retour = new List<string>();
            // A match starts at the text's beginning or at a whitespace character, which it
            // includes, and runs over characters other than a period, CR, LF or a literal dollar
            // sign up to a period, line break or end of text. For "Hi there. Bye" the matches are
            // "Hi there." and " Bye".
            var sentenceRegex = new Regex(@"(^|\s)[^\.\r\n$]+(\.|\r|\n|$)");

            // Iterate through all matches and keep the non-blank ones
            foreach (Match foundMatch in sentenceRegex.Matches(content))
            {
                // Whitespace-only matches are dropped, but kept values are not trimmed, so " Bye"
                // keeps its leading space.
                if (!string.IsNullOrEmpty(foundMatch.Value.Trim()))
                {
                    retour.Add(foundMatch.Value);
                }
            }

            return retour;
        }
    }
}
