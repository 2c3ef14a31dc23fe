using UnityEngine;


/// <summary>
/// Shared player data, read and written by all the display, buy and read scripts through Instance.
/// </summary>
public class PlayerState : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. If more than one PlayerState wakes, the last one to wake is the one everyone
    /// uses.
    /// </summary>
    public static PlayerState Instance;//本脚本或任意脚本调用本脚本


    /// <summary>
    /// Money is spent by every buy script and saved under key "q".
    /// </summary>
    public int Money;//控制台

    public int Gold;//控制台
    /// <summary>
    /// Subtracted from the 20 damage of a failed escape.
    /// </summary>
    public int Defense;//防御 减少受到的伤害
    /// <summary>
    /// Raised by 1 for each book read and saved under key "z".
    /// </summary>
    public int Knowledge;//学识
    public int Charm;//魅力
    public int Willpower;//意志

    public int EscapeLevel;//权力
    public int PoliceLevel;//势力程度

    /// <summary>
    /// A progress value of 50 or more is turned into one level by TrainingProgressDisplay. It is
    /// saved under D1/D2/D3.
    /// </summary>
    public int TrainingProgress1;//控制台
    public int TrainingProgress2;//控制台
    public int TrainingProgress3;//控制台

    /// <summary>
    /// Saved under J1/J2/J3.
    /// </summary>
    public int TrainingLevel1;//控制台
    public int TrainingLevel2;//控制台
    public int TrainingLevel3;//控制台

    public int ItemCount01;//黑色金属 0
    public int ItemCount02;//铁 0
    public int ItemCount03;//铜 0
    public int ItemCount04;//铝 0
    public int ItemCount05;//CPU 0
    public int ItemCount06;//砂浆 0
    public int ItemCount07;//矿石 0
    public int ItemCount08;//土 0
    public int ItemCount09;//水 0
    public int ItemCount10;//肉 0
    public int ItemCount11;//水果 0
    public int ItemCount12;///木材 0
    public int ItemCount13;//纤维 0  棉 稻草  丝 0
    public int ItemCount14;//氧化物 0 
    public int ItemCount15;//盐 0
    public int ItemCount16;//颜料 0
    public int ItemCount17;//腌制的菜 0
    public int ItemCount18;//野菜 0
    public int ItemCount19;//纳米涂层的铁 0 
    public int ItemCount20;//道具吹毛剑(铁) 0 100
    public int ItemCount21;//道具(电锤) 铜 0 150
    public int ItemCount22;//道具纳米涂层的甲 0  200
    public int ItemCount23;//道具高级CPU 0
    public int ItemCount24;//道具稻草 0
    public int ItemCount25;//道具灭鼠药 0
    public int ItemCount26;//道具虫胶 0
    public int ItemCount27;//食物 炖肉 0
    public int ItemCount28;//食物水果腌制的菜 0
    public int ItemCount29;//食物野菜炒肉 0 
    public int ItemCount30;//食物清炒野菜 0
    public int ItemCount31;//食物炖鱼 0
    public int ItemCount32;//食物脆皮鱼 0
    public int ItemCount33;//食物炖鸡 0  
    public int ItemCount34;//食物卤肉 0
    public int ItemCount35;//食物盐水土豆 0
    public int ItemCount36;//食物煮萝卜 0
    public int ItemCount37;//食物烤苹果 0
    public int ItemCount38;//道具 颜料 红 0
    public int ItemCount39;//道具 颜料 黄 0
    public int ItemCount40;//道具 颜料 蓝 0
    public int ItemCount41;//道具 颜料 绿 0
    public int ItemCount42;//道具 颜料 紫 0
    public int ItemCount43;//低级武器 棺材板 0 白
    public int ItemCount44;//低级武器 断棍 0 白
    public int ItemCount45;//低级武器 撕裂的布 0 白
    public int ItemCount46;//低级武器 草帽 0  蓝
    public int ItemCount47;//中级武器 草剑 0 蓝
    public int ItemCount48;//中级武器 铁剑 0 蓝
    public int ItemCount49;//道具救济粥 蓝 0
    public int ItemCount50;//道具芝士虾 蓝 0
    public int ItemCount51;//道具土豆饼 蓝 0
    public int ItemCount52;//道具阳春面 蓝 0
    public int ItemCount53;//道具颜料 黑 0
    public int ItemCount54;//道具棒棒糖 黑 0
    public int ItemCount55;//道具铁棒 黑
    public int ItemCount56;//武器防爆盒 防爆盒（铁） 0 黑
    /// <summary>
    /// The seven book counts are saved under keys E57..E63, in declaration order.
    /// </summary>
    public int ShanHaiJingCount;//道具山海经 黑 0 学识+1
    public int XiYouJiCount;//道具西游记 黑 0 学识+1
    public int HongLouMengCount;//道具红楼梦 黑 0 学识+1
    public int SanGuoYanYiCount;//道具三国演义 黑 0 学识+1
    public int ShuiHuZhuanCount;//道具水浒传 黑 0 学识+1
    public int RenXingDeRuoDianCount;//道具人性的弱点 黑 0 学识+1
    public int RenXingDeQueDianCount;//道具人性的缺点 黑 0 学识+1
    /// <summary>
    /// The five dish counts from here are saved under keys E64..E68.
    /// </summary>
    public int HongShaoRouCount;//道具红烧肉 黑 0
    public int QingZhengYuCount;//道具清蒸鱼 黑 0
    public int TuDouSiCount;//道具土豆丝 黑 0
    public int DaPanJiCount;//道具大盘鸡 黑 0
    public int ZhuLuoBoCount;//道具煮萝卜 黑 0
    public int ItemCount69;//道具炒鸡蛋 黑 0
    public int ItemCount70;//食物辣椒炒肉 0
    public int ItemCount71;//食物肥牛 0
    public int ItemCount72;//食物牛杂 0
    public int ItemCount73;//食物海鲜 0
    public int ItemCount74;//食物石头羊 0
    public int ItemCount75;//道具鱼饼 蓝 0
    public int ItemCount76;//道具炒面 蓝 0
    public int ItemCount77;//道具松鼠鱼 蓝 0
    public int ItemCount78;//道具铁板鱿鱼 蓝 0
    public int ItemCount79;//道具大乌鸡 蓝 0
    public int ItemCount80;//道具干煎排骨 蓝 0
    public int ItemCount81;//道具德芙巧克力 蓝 0
    public int ItemCount82;//道具樱桃肉 蓝 0
    public int ItemCount83;//道具蟹黄堡 蓝 0


    /// <summary>
    /// These fields are declared out of numeric order. Only the names link them to the display
    /// labels, not their position.
    /// </summary>
    public int ItemCount112;//收容胶囊的钥匙 白 0
    public int ItemCount113;//雪白健康贴纸 白
    public int ItemCount114;//昆虫植物
    public int ItemCount115;//昆虫的微观状态
    public int ItemCount116;//加入收容组织的条件


    public int ItemCount84;//道具52度火烧
    public int ItemCount85;//道具42度二锅头
    public int ItemCount86;//道具18度青岛纯生
    public int ItemCount87;//道具22度费列罗
    public int ItemCount88;//道具果汁汽水
    public int ItemCount89;//道具三花绛绒卷烟

    public int ItemCount90;//道具脆皮猪肉

    public int ItemCount91;//成就  瞬间冲过脏乱的巷道
    public int ItemCount92;//成就 登上工厂的楼层A
    public int ItemCount93;//成就 摆脱腐蚀性气体的阻扰
    public int ItemCount94;//成就 登上工厂的楼层B
    public int ItemCount95;//成就 猛冲只需一瞬间
    public int ItemCount96;//成就 刨开似乎平整的柏油路
    public int ItemCount97;//成就 揪开置于敌人喉间的剑刃
    public int ItemCount98;//成就 抹除敌人的仇杀信息
    public int ItemCount99;//成就 抹除自己的身份信息
    public int ItemCount100;//成就 找到新鲜的野菜
    public int ItemCount101;//成就 捕捉鱼类
    public int ItemCount102;//成就 打劫对过慢的车辆
    public int ItemCount103;//成就 钻木取火
    public int ItemCount104;//成就 修理生锈的车辆
    public int ItemCount105;//成就 砍断树木
    public int ItemCount106;//成就 赶走抢劫图书的匪徒并吓退同伴
    public int ItemCount107;//成就 赶走抢劫电子部件的匪徒但没学会怎么用
    public int ItemCount108;//成就 花女孩的视角蹿去找想法险恶的人
    public int ItemCount109;//成就 花女孩的视角蹿去找想法简单的酒鬼
    public int ItemCount110;//成就 苦恼的王董得意政绩的白夜  当时心情

    public int ItemCount117;



    public int zhan1 = 800;

    public int zhan2 = 100;

    public int zhan3 = 1000;

    public int zhan4 = 600;

    public int zhan5 = 300;

    public int zhan6 = 400;

    public int zhan7 = 100;
    public int zhan8 = 100;
    public int zhan9 = 3000;//敌人的血量

    //主角
    public int StatA = 100;

    public int StatB = 100;

    /// <summary>
    /// When this is 50 or lower, ThresholdTracker sets EscapeLevel and resets Tension.
    /// </summary>
    public int Vigilance = 100;//控制

    public int Tension = 100;//思路
    public int Energy = 100;//尽力

    /// <summary>
    /// At 30 or lower, ThresholdTracker sets PoliceLevel. At 0 or lower, EscapeController sends the
    /// player to the police scene.
    /// </summary>
    public int Health = 100;//血量
    public int Strikes = 20;//剩余无赖点

    private void Awake()
    {
        // No DontDestroyOnLoad is called here, so each scene needs its own PlayerState.
        Instance = this;//绑定脚本
    }
}
