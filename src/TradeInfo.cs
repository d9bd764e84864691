/*
 * Holds one player's side of a card trade: the player id, the card counts per type, and the give
 * and want counts.
 */
namespace GameDemo
{
    public class TradeInfo
    {
        public int nID; //记录玩家的id，取值[0,3]
        public int[] nCard;//记录各个种类的卡的数量
        public int nGiveCardCnt; //初始化为0，是为暂时记录交易的卡片数量
        public int nWantCardCnt; 
        
        public TradeInfo()
        {
        }
    }
}
