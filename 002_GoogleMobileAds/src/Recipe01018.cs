// 火喰い鳥の尾の合成方法
public class Recipe01018 : RecipeBase
{
    /// <summary>
    /// Produces one Item01018 from four material stacks with counts 20, 10, 3 and 1, each count
    /// passed as num.
    /// </summary>
    public Recipe01018()
    {
        item = new Item01018(1);

        needMaterials.Add(new Item10004(20)); // たいまつ
        needMaterials.Add(new Item10006(10)); // ポイズンヒール
        needMaterials.Add(new Item10123(3)); // 鳥の羽
        needMaterials.Add(new Item10116(1)); // たからばこ
    }
}
