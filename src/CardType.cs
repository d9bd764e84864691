/*
 * Names the kinds of card; only one kind is declared here.
 */
namespace GameDemo
{
    enum CardType
    {
        BuyLandCard
    }
}
