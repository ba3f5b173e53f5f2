/*
 * Runs one send-and-open round trip against a local endpoint. It sends a message with one
 * recipient, exits with 1 unless the send status is 200, and prints the first recipient's link. It
 * then turns that link back into a message reference, opens it, and prints the body. The exit code
 * is 0 only when both calls return status 200.
 */
using System;
using System.Collections.Generic;
using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.Entity;

namespace ZenvaTorExample
{
    /// <summary>
    /// Sends a message through the service at http://api.localhost.com/0217.asmx, prints the link it
    /// got back, then opens the link and prints the body.
    /// </summary>
    class Program
    {
        // The account of the stand-in's standin.json.
        static readonly Guid Serial = new Guid("6c1e1f7e-3f0a-4b7e-9a52-6a1f2d0c9b01");
        static readonly Guid ApiUser = new Guid("0b8f3f3e-52a1-4d3c-8f0e-2f6a7c1d9e02");
        static readonly Guid ApiPassword = new Guid("9d2c4e6a-1b3f-4a5d-8c7e-0f1a2b3c4d03");

        static int Main(string[] args)
        {
            var endPoint = new Uri("http://api.localhost.com/0217.asmx");
            // Both this call and GetMessage below receive the same endpoint and the same three
            // Guids, so the send and the open use one account.
            var sent = MessageHelper.MultiRecipientMessage(new MutliRecipientArgs(endPoint, Serial, ApiUser, ApiPassword,
                new List<RecipientInfo> { new RecipientInfo() { Email = "reader@example.com" } },
                "Hello from the ZenvaTor example", "Example", "example-password", new List<FileArgs>(),
                SendMethodEnum.msgMailOnly, false, true, false, "en-ca", 3, 60));
            if (sent.Status != 200)
            {
                Console.WriteLine("Send failed: " + sent.Status + " " + sent.Data);
                return 1;
            }
            // Index 0 matches the single recipient listed above; an empty RecipientsAnswer would
            // throw here.
            var link = sent.RecipientsAnswer[0].Answer.URL;
            Console.WriteLine("Link: " + link);

            // GetJalvaVexMessageFromLink turns the printed link back into the message reference
            // that GetMessage opens.
            var message = MessageHelper.GetMessage(new ZenvaTor.Models.Args.GetMessageArgs(endPoint, Serial, ApiUser, ApiPassword, MessageHelper.GetJalvaVexMessageFromLink(link), "example-password"));
            Console.WriteLine(message.Status == 200 ? "Body: " + message.Message : "Open failed: " + message.Status);
            return message.Status == 200 ? 0 : 1;
        }
    }
}
