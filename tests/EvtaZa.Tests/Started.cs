using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Utils;
using Word;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvtaZa.Tests
{
    /// <summary>
    /// The add-in started once for the test process in the Word stand-in, the way Word starts it:
    /// its start may run only once. Its first document's reference.json holds one lettered book.
    /// </summary>
    internal static class Started
    {
        internal static readonly WordStandIn Word;
        internal static readonly string[] ListAtStart;

        static Started()
        {
            Constants.CurrentFileRootDirectory = "start-" + Guid.NewGuid();
            var fileOperations = FileOperations.getIntstance();
            fileOperations.saveToFile(fileOperations.GetReferenceFilePath(),
                fileOperations.convertToJson(new List<FileEntity> { Source(Book("Humayun, Ahmed", "Opekkha", "1997"), "ক") }));
            Word = new WordStandIn();
            ListAtStart = Run("list");
        }

        /// <summary>
        /// The body is empty; calling it from a test's constructor forces this static constructor
        /// to run first.
        /// </summary>
        internal static void Ensure()
        {
        }

        /// <summary>Carries out the commands and returns the lines they printed.</summary>
        internal static string[] Run(params string[] commands)
        {
            var output = new StringWriter();
            foreach (var command in commands)
            {
                Word.Execute(command, output);
            }
            string printed = output.ToString();
            // Keeps only lines ended by '\n'. For example, "a\nb\n" splits into a, b and an empty
            // piece, and only the first 2 are taken; a trailing piece without '\n' is dropped.
            return printed.Split('\n').Take(printed.Count(c => c == '\n')).ToArray();
        }

        /// <summary>A paper in a folder of its own, whose kept reference list holds these sources.</summary>
        internal static string Paper(string text, params FileEntity[] sources)
        {
            return Paper(text, FileOperations.getIntstance().convertToJson(sources.ToList()));
        }

        internal static string Paper(string text, string referenceJson)
        {
            string folder = Path.Combine(Path.GetTempPath(), "evtaza-tests", Guid.NewGuid().ToString());
            // The kept list goes in a directory named like the paper file, under
            // ProjectRootDirectory, beside the paper.
            string kept = Path.Combine(folder, Constants.ProjectRootDirectory, "paper.txt");
            Directory.CreateDirectory(kept);
            File.WriteAllText(Path.Combine(kept, "reference.json"), referenceJson);
            File.WriteAllText(Path.Combine(folder, "paper.txt"), text);
            return Path.Combine(folder, "paper.txt");
        }

        internal static FileEntity Source(object entity, string id = "")
        {
            return new FileEntity(entity, TypeOf(entity), id);
        }

        private static SourceType TypeOf(object entity)
        {
            // Anything that is neither a quotation nor a personal interview is typed BOOK.
            if (entity is QuotationEntity)
                return SourceType.QUOTATION;
            if (entity is PersonalInterviewEntity)
                return SourceType.PERSONAL_INTERVIEW;
            return SourceType.BOOK;
        }

        internal static BookSourceEntity Book(string authors, string title, string year, string city = "Dhaka", string publisher = "Prothoma")
        {
            // The default city and publisher produce the "Dhaka: Prothoma" that the reference
            // assertions expect.
            return new BookSourceEntity { Authors = new AuthorConverter().convertToAuthorList(authors), Title = title, Year = year, City = city, Publisher = publisher };
        }

        internal static QuotationEntity Quotation(string title, string page)
        {
            // Every quotation is by Tagore, from 1910, chapter 2; only the title and page vary.
            return new QuotationEntity { Authors = new AuthorConverter().convertToAuthorList("Rabindranath, Tagore"), Title = title, Year = "1910", Chapter = "2", Page = page };
        }
    }
}
