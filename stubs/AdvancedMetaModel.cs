/*
 * Stand-in for NotAClue.Web.DynamicData's AdvancedMetaModel, which no package registry serves: a
 * Dynamic Data model whose tables are AdvancedMetaTable, as Global and the home page expect.
 */
using System.Web.DynamicData;
using System.Web.DynamicData.ModelProviders;

namespace NotAClue.Web.DynamicData
{
    public class AdvancedMetaModel : MetaModel
    {
        protected override MetaTable CreateTable(TableProvider provider)
        {
            return new AdvancedMetaTable(this, provider);
        }
    }
}
