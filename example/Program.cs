/*
 * Builds four songs and two predicate filters, combines them with the AND, OR and XOR operators
 * from the factories, and prints the titles each composite accepts. It then shows that a null
 * filter leads to ArgumentNullException.
 */
using System;
using System.Linq;
using MetadataStore;

namespace Example
{
    internal sealed class Song
    {
        public string Title { get; set; }

        public int Year { get; set; }

        public bool Favourite { get; set; }
    }

    /// <summary>
    /// Adapts any Song predicate to IFilter, so plain lambdas can serve as the leaves that
    /// composite filters combine.
    /// </summary>
    internal sealed class LeafFilter : IFilter<Song>
    {
        private readonly Func<Song, bool> test;

        public LeafFilter(Func<Song, bool> test)
        {
            this.test = test;
        }

        public bool Check(Song item)
        {
            return test(item);
        }
    }

    internal static class Program
    {
        private static void Main()
        {
            var songs = new[]
            {
                new Song { Title = "Old favourite", Year = 1975, Favourite = true },
                new Song { Title = "Old song", Year = 1980, Favourite = false },
                new Song { Title = "New favourite", Year = 2021, Favourite = true },
                new Song { Title = "New song", Year = 2023, Favourite = false },
            };
            // Over the four songs, recent accepts the 2021 and 2023 ones and favourite the 1975
            // and 2021 ones. So AND prints only New favourite, OR prints all but Old song, and XOR
            // prints Old favourite and New song.
            var recent = new LeafFilter(song => song.Year >= 2000);
            var favourite = new LeafFilter(song => song.Favourite);
            var operators = OperatorFactory<Song>.GetInstance();
            var filters = FilterFactory<Song>.GetInstance();

            Print("recent AND favourite", filters.CreateCompositeFilter(recent, favourite, operators.CreateAndOperator()), songs);
            Print("recent OR favourite", filters.CreateCompositeFilter(recent, favourite, operators.CreateOrOperator()), songs);
            Print("recent XOR favourite", filters.CreateCompositeFilter(recent, favourite, operators.CreateXorOperator()), songs);

            try
            {
                // The try covers both creating and checking, so the exception is caught whichever
                // of the two raises it.
                filters.CreateCompositeFilter(null, favourite, operators.CreateAndOperator()).Check(songs[0]);
            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine("null filter: " + e.GetType().Name);
            }
        }

        private static void Print(string label, IFilter<Song> filter, Song[] songs)
        {
            Console.WriteLine(label + ": " + string.Join(", ", songs.Where(filter.Check).Select(song => song.Title)));
        }
    }
}
