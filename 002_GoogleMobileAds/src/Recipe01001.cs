// 炎の指輪の合成方法
public class Recipe01001 : RecipeBase
{
    /// <summary>
    /// Produces one Item01001 from two material stacks, with counts 30 and 5.
    /// </summary>
    public Recipe01001()
    {
        item = new Item01001(1);

        needMaterials.Add(new Item10004(30)); // たいまつ
        needMaterials.Add(new Item10104(5)); // 炎のめだま
    }
}
