using omg.org.CORBA;
using tGAMObjectSearch;
using Xunit;

namespace Corba.Tests
{
    // The IDL unions carry their own rules: a getter answers only for the branch the
    // discriminator selects, and SetDefault refuses a discriminator that has a branch.
    public class UnionSelectorTests
    {
        [Fact]
        public void SearchResultSelector_ReturnsOnlyTheSelectedBranch()
        {
            SearchResultSelector sel = new SearchResultSelector();
            Assert.Throws<BAD_OPERATION>(() => sel.GetOQRL_MN());

            SMOSearchResult[] mos = new SMOSearchResult[2];
            sel.SetOQRL_MO(mos);
            Assert.Equal(eSearchObject.SO_MO, sel.Discriminator);
            Assert.Same(mos, sel.GetOQRL_MO());
            Assert.Throws<BAD_OPERATION>(() => sel.GetOQRL_MOT());

            // switching branch hides the earlier array
            sel.SetOQRL_DC(new SDCSearchResult[1]);
            Assert.Single(sel.GetOQRL_DC());
            Assert.Throws<BAD_OPERATION>(() => sel.GetOQRL_MO());
        }

        [Fact]
        public void SearchResultSelector_SetDefaultRefusesCoveredValues()
        {
            SearchResultSelector sel = new SearchResultSelector();
            BAD_PARAM ex = Assert.Throws<BAD_PARAM>(() => sel.SetDefault(eSearchObject.SO_MN));
            Assert.Equal(0x22, ex.Minor);
            Assert.Equal(CompletionStatus.Completed_MayBe, ex.Status);

            sel.SetDefault((eSearchObject)7);
            Assert.True(sel.IsInitalized);
            Assert.Throws<BAD_OPERATION>(() => sel.GetOQRL_MN());
        }
    }
}
