/*
 * Fetches a thesaurus list from a SOAP endpoint and reports which of its terms occur in a text,
 * and in which sentences. DetectSentences splits the text with a regex. MatchThesaurus joins every
 * term into one alternation pattern and runs it on each sentence. DetectSensitiveWordsInContent
 * then groups the hits by term text, with a count and the sentences they came from.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ZenvaTor.Helpers
{
    public static class ThesaurusHelper
    {
        public static Thesaurus[] RefreshThesaurusList(IEndPointConfiguration args)
        {
            try
            {
                // The result is read before the using block disposes the endpoint client.
                using (var endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
                {
                    return endPoint.GetThesaurusList();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static Dictionary<string, WordMatch> DetectSensitiveWordsInContent(string content, IEnumerable<Thesaurus> wordList)
        {
            Dictionary<string, WordMatch> detectedWordInContent = new Dictionary<string, WordMatch>();

            List<ThesaurusMatch> thesaurusMatchs = MatchThesaurus(DetectSentences(content), wordList);

            foreach (ThesaurusMatch thesaurusMatch in thesaurusMatchs)
            {
                foreach (var wordMatch in thesaurusMatch.WordsMatchs)
                {
                    if (!detectedWordInContent.ContainsKey(wordMatch))
                    {
                        detectedWordInContent.Add(wordMatch, new WordMatch());
                    }
                    // Count goes up once per occurrence: the term "a" in the sentence "a b a"
                    // gives Count 2 and stores that sentence twice.
                    detectedWordInContent[wordMatch].Count++;

                    // WordMatch creates its list in its constructor, so Add needs no null check.
                    detectedWordInContent[wordMatch].Sentences.Add(thesaurusMatch.Sentence);
                }
            }

            return detectedWordInContent;
        }

        public static List<string> DetectSentences(string content)
        {
            List<string> sentences = new List<string>();
            // Each match keeps its leading whitespace and its closing full stop, since the value
            // is stored untrimmed: "Hi there. Bye" gives "Hi there." and " Bye".
            Regex sentenceRegex = new Regex(@"(^|\s)[^\.\r\n$]+(\.|\r|\n|$)");
            foreach (Match sentence in sentenceRegex.Matches(content))
            {
                // Matches that are only whitespace are dropped.
                if (!string.IsNullOrEmpty(sentence.Value.Trim()))
                {
                    sentences.Add(sentence.Value);
                }
            }
            return (sentences);
        }

        private static List<ThesaurusMatch> MatchThesaurus(List<string> sentences, IEnumerable<Thesaurus> wordList)
        {
            List<ThesaurusMatch> thesaurusMatchs = new List<ThesaurusMatch>();
            string regexPattern = "";
            string glue = "";
            foreach (Thesaurus word in wordList)
            {
                // Each term is escaped, so it matches as literal text. Matching is case-sensitive.
                // A term has to be bounded by whitespace or by the ends of the sentence, so a word
                // followed by a full stop or comma is not matched. The bounds are looked at, not
                // taken, so two terms one space apart both match.
                regexPattern = regexPattern + glue + "((?<=\\s|^)" + Regex.Escape(word.Word) + "(?=\\s|\\r|\\n|$))";
                glue = "|";
            }
            // With no terms the pattern would be empty and would match every sentence, so the
            // method returns early.
            if (regexPattern.Length == 0)
            {
                return thesaurusMatchs;
            }
            // At any position the first listed term that fits wins, so with "New" listed before
            // "New York", "New York" is never reported.
            Regex regex = new Regex(regexPattern, RegexOptions.Compiled);

            foreach (string sentence in sentences)
            {
                MatchCollection matches = regex.Matches(sentence);
                if (matches.Count > 0)
                {
                    ThesaurusMatch thesaurusMatch = new ThesaurusMatch();
                    thesaurusMatch.Sentence = sentence;
                    thesaurusMatch.WordsMatchs = new List<string>();
                    foreach (Match match in matches)
                    {
                        // The value is the term alone, so each term has one key in the result
                        // dictionary wherever it stands.
                        thesaurusMatch.WordsMatchs.Add(match.Value);
                    }
                    thesaurusMatchs.Add(thesaurusMatch);
                }
            }
            return thesaurusMatchs;
        }

        public class ThesaurusMatch
        {
            public string Sentence { get; set; }
            public List<string> WordsMatchs { get; set; }
        }

        public class WordMatch
        {
            public int Count { get; set; }
            public List<string> Sentences { get; set; }

            /// <summary>
            /// Sentences starts empty and is never null.
            /// </summary>
            public WordMatch()
            {
                this.Sentences = new List<string>();
            }
        }
    }
}
