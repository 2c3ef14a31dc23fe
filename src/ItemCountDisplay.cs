/*
 * Fills eighty-nine Text labels from PlayerState counters every frame. Label numbers do not track
 * counter numbers: the pairing is written by hand in Update, with blocks reordered and named
 * counters mixed in, so changing a label means checking its line in Update instead of assuming
 * ItemLabelN shows ItemCountN. The named food counters are the ones the buy scripts raise, so a
 * purchase appears here on the next frame. ItemCount91 to ItemCount110 are not shown here;
 * ExtraItemDisplay shows them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ItemCountDisplay : MonoBehaviour
{
    

    //全局变量 List 藏品
    public Text ItemLabel01;
    public Text ItemLabel02;
    public Text ItemLabel03;
    public Text ItemLabel04;
    public Text ItemLabel05;

    /// <summary>
    /// Every label field must be assigned in the Inspector; Update dereferences each one
    /// unconditionally, so a missing reference throws there and leaves all later labels
    /// unrefreshed.
    /// </summary>
    public Text ItemLabel06;
    public Text ItemLabel07;
    public Text ItemLabel08;
    public Text ItemLabel09;
    public Text ItemLabel10;
    public Text ItemLabel11;
    public Text ItemLabel12;
    public Text ItemLabel13;
    public Text ItemLabel14;
    public Text ItemLabel15;
    public Text ItemLabel16;
    public Text ItemLabel17;
    public Text ItemLabel18;
    public Text ItemLabel19;

    /// <summary>
    /// Labels 20 to 29 show ItemCount53–55 and then ItemCount77–83, not counters numbered 20–29.
    /// </summary>
    public Text ItemLabel20;
    public Text ItemLabel21;
    public Text ItemLabel22;
    public Text ItemLabel23;
    public Text ItemLabel24;
    public Text ItemLabel25;
    public Text ItemLabel26;
    public Text ItemLabel27;
    public Text ItemLabel28;
    public Text ItemLabel29;

    public Text ItemLabel30;
    public Text ItemLabel31;
    public Text ItemLabel32;
    public Text ItemLabel33;
    public Text ItemLabel34;
    public Text ItemLabel35;
    public Text ItemLabel36;
    public Text ItemLabel37;
    public Text ItemLabel38;
    public Text ItemLabel39;

    public Text ItemLabel40;
    public Text ItemLabel41;
    public Text ItemLabel42;
    public Text ItemLabel43;
    public Text ItemLabel44;
    public Text ItemLabel45;
    public Text ItemLabel46;
    public Text ItemLabel47;
    public Text ItemLabel48;
    public Text ItemLabel49;

    public Text ItemLabel50;
    public Text ItemLabel51;
    public Text ItemLabel52;
    public Text ItemLabel53;
    public Text ItemLabel54;
    public Text ItemLabel55;
    public Text ItemLabel56;
    public Text ItemLabel57;
    public Text ItemLabel58;
    public Text ItemLabel59;

    public Text ItemLabel60;
    public Text ItemLabel61;
    public Text ItemLabel62;
    public Text ItemLabel63;
    public Text ItemLabel64;
    public Text ItemLabel65;
    public Text ItemLabel66;
    public Text ItemLabel67;
    public Text ItemLabel68;
    public Text ItemLabel69;

    public Text ItemLabel70;
    public Text ItemLabel71;
    public Text ItemLabel72;
    public Text ItemLabel73;
    public Text ItemLabel74;
    public Text ItemLabel75;
    public Text ItemLabel76;
    public Text ItemLabel77;
    public Text ItemLabel78;
    public Text ItemLabel79;

    public Text ItemLabel80;
    public Text ItemLabel81;
    public Text ItemLabel82;
    public Text ItemLabel83;
    public Text ItemLabel84;
    public Text ItemLabel85;
    public Text ItemLabel86;
    public Text ItemLabel87;
    public Text ItemLabel88;
    public Text ItemLabel89;





    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // Labels 01–07 read ItemCount49, 52, 50, 04, 05, 51 and 90 in that order; for example
        // ItemLabel02 shows ItemCount52, not ItemCount02.
        ItemLabel01.text = PlayerState.Instance.ItemCount49.ToString();
        ItemLabel02.text = PlayerState.Instance.ItemCount52.ToString();
        ItemLabel03.text = PlayerState.Instance.ItemCount50.ToString();
        ItemLabel04.text = PlayerState.Instance.ItemCount04.ToString();
        ItemLabel05.text = PlayerState.Instance.ItemCount05.ToString();
        ItemLabel06.text = PlayerState.Instance.ItemCount51.ToString();
        ItemLabel07.text = PlayerState.Instance.ItemCount90.ToString();



        // Labels 08–19 alternate. Even labels 08–16 show the five counters raised by the food buy
        // scripts: HongShaoRou, QingZhengYu, TuDouSi, DaPanJi and ZhuLuoBo. Odd labels 09–19 show
        // ItemCount84–89, and ItemLabel18 shows ItemCount69.
        ItemLabel08.text = PlayerState.Instance.HongShaoRouCount.ToString();
        ItemLabel09.text = PlayerState.Instance.ItemCount84.ToString();
        ItemLabel10.text = PlayerState.Instance.QingZhengYuCount.ToString();
        ItemLabel11.text = PlayerState.Instance.ItemCount85.ToString();
        ItemLabel12.text = PlayerState.Instance.TuDouSiCount.ToString();
        ItemLabel13.text = PlayerState.Instance.ItemCount86.ToString();
        ItemLabel14.text = PlayerState.Instance.DaPanJiCount.ToString();
        ItemLabel15.text = PlayerState.Instance.ItemCount87.ToString();
        ItemLabel16.text = PlayerState.Instance.ZhuLuoBoCount.ToString();
        ItemLabel17.text = PlayerState.Instance.ItemCount88.ToString();
        ItemLabel18.text = PlayerState.Instance.ItemCount69.ToString();
        ItemLabel19.text = PlayerState.Instance.ItemCount89.ToString();



        // Labels 20–22 take ItemCount53–55, then labels 23–29 jump to ItemCount77–83.
        ItemLabel20.text = PlayerState.Instance.ItemCount53.ToString();
        ItemLabel21.text = PlayerState.Instance.ItemCount54.ToString();
        ItemLabel22.text = PlayerState.Instance.ItemCount55.ToString();
        ItemLabel23.text = PlayerState.Instance.ItemCount77.ToString();
        ItemLabel24.text = PlayerState.Instance.ItemCount78.ToString();
        ItemLabel25.text = PlayerState.Instance.ItemCount79.ToString();
        ItemLabel26.text = PlayerState.Instance.ItemCount80.ToString();
        ItemLabel27.text = PlayerState.Instance.ItemCount81.ToString();
        ItemLabel28.text = PlayerState.Instance.ItemCount82.ToString();
        ItemLabel29.text = PlayerState.Instance.ItemCount83.ToString();



        // ItemLabel30 shows ItemCount56, labels 31–33 show ItemCount02, 03 and 01 in that rotated
        // order, and labels 34–39 continue with ItemCount06 to ItemCount11.
        ItemLabel30.text = PlayerState.Instance.ItemCount56.ToString();
        ItemLabel31.text = PlayerState.Instance.ItemCount02.ToString();
        ItemLabel32.text = PlayerState.Instance.ItemCount03.ToString();
        ItemLabel33.text = PlayerState.Instance.ItemCount01.ToString();
        ItemLabel34.text = PlayerState.Instance.ItemCount06.ToString();
        ItemLabel35.text = PlayerState.Instance.ItemCount07.ToString();
        ItemLabel36.text = PlayerState.Instance.ItemCount08.ToString();
        ItemLabel37.text = PlayerState.Instance.ItemCount09.ToString();
        ItemLabel38.text = PlayerState.Instance.ItemCount10.ToString();
        ItemLabel39.text = PlayerState.Instance.ItemCount11.ToString();


        // Here the counter index is the label number minus 28, so ItemLabel45 shows ItemCount17.
        ItemLabel40.text = PlayerState.Instance.ItemCount12.ToString();
        ItemLabel41.text = PlayerState.Instance.ItemCount13.ToString();
        ItemLabel42.text = PlayerState.Instance.ItemCount14.ToString();
        ItemLabel43.text = PlayerState.Instance.ItemCount15.ToString();
        ItemLabel44.text = PlayerState.Instance.ItemCount16.ToString();
        ItemLabel45.text = PlayerState.Instance.ItemCount17.ToString();
        ItemLabel46.text = PlayerState.Instance.ItemCount18.ToString();
        ItemLabel47.text = PlayerState.Instance.ItemCount19.ToString();
        ItemLabel48.text = PlayerState.Instance.ItemCount20.ToString();
        ItemLabel49.text = PlayerState.Instance.ItemCount21.ToString();


        // Labels 50–54 keep the minus-28 rule (ItemCount22–26), labels 55–56 insert ItemCount75
        // and 76, and labels 57–59 resume with ItemCount27–29, now 30 below the label.
        ItemLabel50.text = PlayerState.Instance.ItemCount22.ToString();
        ItemLabel51.text = PlayerState.Instance.ItemCount23.ToString();
        ItemLabel52.text = PlayerState.Instance.ItemCount24.ToString();
        ItemLabel53.text = PlayerState.Instance.ItemCount25.ToString();
        ItemLabel54.text = PlayerState.Instance.ItemCount26.ToString();
        ItemLabel55.text = PlayerState.Instance.ItemCount75.ToString();
        ItemLabel56.text = PlayerState.Instance.ItemCount76.ToString();
        ItemLabel57.text = PlayerState.Instance.ItemCount27.ToString();
        ItemLabel58.text = PlayerState.Instance.ItemCount28.ToString();
        ItemLabel59.text = PlayerState.Instance.ItemCount29.ToString();


        // ItemLabel60 shows ItemCount30, then labels 61–69 follow the order 32, 33, 36, 37, 31,
        // 34, 35, 38, 39, so each of ItemCount31 to ItemCount39 appears exactly once.
        ItemLabel60.text = PlayerState.Instance.ItemCount30.ToString();
        ItemLabel61.text = PlayerState.Instance.ItemCount32.ToString();
        ItemLabel62.text = PlayerState.Instance.ItemCount33.ToString();
        ItemLabel63.text = PlayerState.Instance.ItemCount36.ToString();
        ItemLabel64.text = PlayerState.Instance.ItemCount37.ToString();
        ItemLabel65.text = PlayerState.Instance.ItemCount31.ToString();
        ItemLabel66.text = PlayerState.Instance.ItemCount34.ToString();
        ItemLabel67.text = PlayerState.Instance.ItemCount35.ToString();
        ItemLabel68.text = PlayerState.Instance.ItemCount38.ToString();
        ItemLabel69.text = PlayerState.Instance.ItemCount39.ToString();


        // Labels 70–72 show ItemCount40–42, labels 73–75 show ItemCount47, 48 and 46, and labels
        // 76–79 show ItemCount70–73.
        ItemLabel70.text = PlayerState.Instance.ItemCount40.ToString();
        ItemLabel71.text = PlayerState.Instance.ItemCount41.ToString();
        ItemLabel72.text = PlayerState.Instance.ItemCount42.ToString();
        ItemLabel73.text = PlayerState.Instance.ItemCount47.ToString();
        ItemLabel74.text = PlayerState.Instance.ItemCount48.ToString();
        ItemLabel75.text = PlayerState.Instance.ItemCount46.ToString();
        ItemLabel76.text = PlayerState.Instance.ItemCount70.ToString();
        ItemLabel77.text = PlayerState.Instance.ItemCount71.ToString();
        ItemLabel78.text = PlayerState.Instance.ItemCount72.ToString();
        ItemLabel79.text = PlayerState.Instance.ItemCount73.ToString();


        // ItemLabel80 shows ItemCount74, labels 81–83 show ItemCount43–45, and labels 84–89 show
        // ItemCount112–117, the counter being the label number plus 28.
        ItemLabel80.text = PlayerState.Instance.ItemCount74.ToString();
        ItemLabel81.text = PlayerState.Instance.ItemCount43.ToString();
        ItemLabel82.text = PlayerState.Instance.ItemCount44.ToString();
        ItemLabel83.text = PlayerState.Instance.ItemCount45.ToString();
        ItemLabel84.text = PlayerState.Instance.ItemCount112.ToString();
        ItemLabel85.text = PlayerState.Instance.ItemCount113.ToString();
        ItemLabel86.text = PlayerState.Instance.ItemCount114.ToString();
        ItemLabel87.text = PlayerState.Instance.ItemCount115.ToString();
        ItemLabel88.text = PlayerState.Instance.ItemCount116.ToString();
        ItemLabel89.text = PlayerState.Instance.ItemCount117.ToString();
    }
}
