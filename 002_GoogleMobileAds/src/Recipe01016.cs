// ヒノカグツチの息の合成方法
public class Recipe01016 : RecipeBase
{
    /// <summary>
    /// Produces one Item01016 from four material stacks with counts 20, 10, 3 and 1, each count
    /// passed as num.
    /// </summary>
    public Recipe01016()
    {
        item = new Item01016(1);

        needMaterials.Add(new Item10003(20)); // 炎の塊
        needMaterials.Add(new Item10007(10)); // おいしい水
        needMaterials.Add(new Item10119(3)); // のろう
        needMaterials.Add(new Item10116(1)); // たからばこ
    }
}
