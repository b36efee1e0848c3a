/*
 * Checks the name split on one case: spaces go before "3", "Photo" and "Maker", and "3D" stays
 * together.
 */
using AlnoZa.Utils;
using Xunit;

namespace Free3DPhotoMaker.Tests
{
    public class ProgramsTests
    {
        [Fact]
        public void NamesSplitAtWordsAndDigits()
        {
            Assert.Equal("Free 3D Photo Maker", Programs.GetHumanName("Free3DPhotoMaker"));
            Assert.Equal("Free-3D-Photo-Maker.htm", Programs.GetProgramPageUrlSubstring("Free3DPhotoMaker"));
        }
    }
}
