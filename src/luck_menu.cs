/*
 * Shows a set of unlockable scene objects according to a saved integer level read from PlayerPrefs
 * under the key "money". Start puts the scene into its locked state: all 24 item objects are
 * switched off, and all 23 placeholder objects are switched on. Each placeholder has the name of
 * an item with a leading d. Update then checks the level every frame, switches on every item up to
 * that level and switches off the placeholders that match them. The only shared state is the money
 * field and the objects' own active flags. Unity calls Start before the first Update, so the reset
 * is in place before any level is applied.
 */
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Unity calls Start and Update on this component only while it is enabled on an active object. If
/// the component is disabled before its first frame, the saved level is never applied and the
/// objects keep whatever active state the scene gave them.
/// </summary>
public class luck_menu : MonoBehaviour
{

    /// <summary>
    /// Scene objects assigned through the Inspector. The first 24 names are the items that levels
    /// reveal, and the remaining 23 are their d-prefixed placeholders. peykan is the only item with
    /// no placeholder, and it is the one item shown at level zero. Start touches every one of
    /// these, so an unassigned field makes Start throw at that line and leaves every later object
    /// in its scene state. A new item needs both its own field and its placeholder's field here.
    /// </summary>
    public GameObject peykan,pride,ring1,rang1,rang2,rang3,saina,rang4,rang5,rider, peogeut405, rang6, rang7,
                    sainasub1, peogeut206, ring2, pars, sainasub2, parssub1, mazda, ring3, parssub2, parssub3, sainasub3,
                    dpride, dring1, drang1, drang2, drang3, dsaina, drang4, drang5, drider, dpeogeut405, drang6, drang7,
                    dsainasub1, dpeogeut206, dring2, dpars, dsainasub2, dparssub1, dmazda, dring3, dparssub2, dparssub3, dsainasub3;
    /// <summary>
    /// The level that picks the Update branch. It is read once in Start and nothing in this class
    /// writes it back. A value saved to PlayerPrefs while the scene runs is therefore not seen
    /// unless some other code sets this public field directly.
    /// </summary>
    public int money;//تعداد خورده هایی که جمع شده
    /// <summary>
    /// Builds the locked baseline that Update only ever adds to. Items are switched off here and
    /// placeholders on. The two groups are separate objects, so their order does not matter. This
    /// baseline must be in place before the first Update pass, because the branches never switch
    /// off an item above the current level.
    /// </summary>
    void Start()
    {
       
        // PlayerPrefs.GetInt returns 0 when the key has never been saved. On a first run the level
        // is therefore zero, and Update shows peykan alone with all 23 placeholders still on.
        money = PlayerPrefs.GetInt("money");
        // Calling gameObject on a GameObject returns that same object, so each line here sets the
        // active flag of the object held in the field.
        peykan.gameObject.SetActive(false);
        pride.gameObject.SetActive(false);
        ring1.gameObject.SetActive(false);
        rang1.gameObject.SetActive(false);
        rang2.gameObject.SetActive(false);
        rang3.gameObject.SetActive(false);
        saina.gameObject.SetActive(false);
        rang4.gameObject.SetActive(false);
        rang5.gameObject.SetActive(false);
        rider.gameObject.SetActive(false);
        peogeut405.gameObject.SetActive(false);
        rang6.gameObject.SetActive(false);
        rang7.gameObject.SetActive(false);
        sainasub1.gameObject.SetActive(false);
        peogeut206.gameObject.SetActive(false);
        ring2.gameObject.SetActive(false);
        pars.gameObject.SetActive(false);
        sainasub2.gameObject.SetActive(false);
        parssub1.gameObject.SetActive(false);
        mazda.gameObject.SetActive(false);
        ring3.gameObject.SetActive(false);
        parssub2.gameObject.SetActive(false);
        parssub3.gameObject.SetActive(false);
        sainasub3.gameObject.SetActive(false);
        // Placeholders start shown, and each one is hidden only in the branch that shows its item.
        // As long as the level does not fall during the scene, a placeholder is on exactly while
        // its item is off.
        dpride.gameObject.SetActive(true);
        dring1.gameObject.SetActive(true);
        drang1.gameObject.SetActive(true);
        drang2.gameObject.SetActive(true);
        drang3.gameObject.SetActive(true);
        dsaina.gameObject.SetActive(true);
        drang4.gameObject.SetActive(true);
        drang5.gameObject.SetActive(true);
        drider.gameObject.SetActive(true);
        dpeogeut405.gameObject.SetActive(true);
        drang6.gameObject.SetActive(true);
        drang7.gameObject.SetActive(true);
        dsainasub1.gameObject.SetActive(true);
        dpeogeut206.gameObject.SetActive(true);
        dring2.gameObject.SetActive(true);
        dpars.gameObject.SetActive(true);
        dsainasub2.gameObject.SetActive(true);
        dparssub1.gameObject.SetActive(true);
        dmazda.gameObject.SetActive(true);
        dring3.gameObject.SetActive(true);
        dparssub2.gameObject.SetActive(true);
        dparssub3.gameObject.SetActive(true);
        dsainasub3.gameObject.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {//چیزاییکه میتوانیم با جمع شدن خوردهای بیشتر استفاده کنیم
        // This chain runs every frame and re-applies the current level. It only turns items on and
        // placeholders off, so lowering money while the scene runs never locks anything again.
        // Values below zero match no branch, and the Start state stays: every item hidden, every
        // placeholder shown; ten and above show every item. Each branch repeats the whole list of
        // every lower level, so a new item goes into its own level and every higher one.
        if (money == 0)
        {
            // Level zero switches on peykan and touches no placeholder. All 23 placeholders stay
            // on as Start left them, and the other 23 items stay off.
            peykan.gameObject.SetActive(true);
        }
        else if (money == 1)
        {
            // Level one shows five items: peykan plus the four new ones, pride, ring1, rang1 and
            // rang2. It hides their four placeholders. That leaves 19 items off and 19
            // placeholders on.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
        }
        else if (money == 2)
        {
            // Level two adds rang3, saina, rang4, rang5 and rider on top of everything in level
            // one. That makes ten items shown and nine placeholders hidden.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            saina.gameObject.SetActive(true);
            rang4.gameObject.SetActive(true);
            rang5.gameObject.SetActive(true);
            rider.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            // These placeholder lines mirror the item lines above them one for one. peykan has no
            // placeholder, so there is always one fewer placeholder line than item line.
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
            dsaina.gameObject.SetActive(false);
            drang4.gameObject.SetActive(false);
            drang5.gameObject.SetActive(false);
            drider.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
        }
        else if (money == 3)
        {
            // Worked example for level three. It shows 14 items: the ten from level two plus
            // peogeut405, rang6, rang7 and sainasub1. The ten items peogeut206, ring2, pars,
            // sainasub2, parssub1, mazda, ring3, parssub2, parssub3 and sainasub3 keep the off
            // state Start gave them.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            saina.gameObject.SetActive(true);
            rang4.gameObject.SetActive(true);
            rang5.gameObject.SetActive(true);
            rider.gameObject.SetActive(true);
            peogeut405.gameObject.SetActive(true);
            rang6.gameObject.SetActive(true);
            rang7.gameObject.SetActive(true);
            sainasub1.gameObject.SetActive(true);
            // In the same example, 13 placeholders are hidden. The ten placeholders for the items
            // still locked stay on from Start, so 14 items plus 10 placeholders are visible in
            // all.
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
            dsaina.gameObject.SetActive(false);
            drang4.gameObject.SetActive(false);
            drang5.gameObject.SetActive(false);
            drider.gameObject.SetActive(false);
            dpeogeut405.gameObject.SetActive(false);
            drang6.gameObject.SetActive(false);
            drang7.gameObject.SetActive(false);
            dsainasub1.gameObject.SetActive(false);

        }
        else if (money == 4)
        {
            // Level four adds peogeut206 and ring2. That makes 16 items on and 15 placeholders
            // off, with eight items still locked.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            saina.gameObject.SetActive(true);
            rang4.gameObject.SetActive(true);
            rang5.gameObject.SetActive(true);
            rider.gameObject.SetActive(true);
            peogeut405.gameObject.SetActive(true);
            rang6.gameObject.SetActive(true);
            rang7.gameObject.SetActive(true);
            sainasub1.gameObject.SetActive(true);
            peogeut206.gameObject.SetActive(true);
            ring2.gameObject.SetActive(true);
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
            dsaina.gameObject.SetActive(false);
            drang4.gameObject.SetActive(false);
            drang5.gameObject.SetActive(false);
            drider.gameObject.SetActive(false);
            dpeogeut405.gameObject.SetActive(false);
            drang6.gameObject.SetActive(false);
            drang7.gameObject.SetActive(false);
            dsainasub1.gameObject.SetActive(false);
            dpeogeut206.gameObject.SetActive(false);
            dring2.gameObject.SetActive(false);
        }
        else if (money == 5)
            {
            // Level five adds pars and sainasub2. That gives 18 items on and 17 placeholders off.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            saina.gameObject.SetActive(true);
            rang4.gameObject.SetActive(true);
            rang5.gameObject.SetActive(true);
            rider.gameObject.SetActive(true);
            peogeut405.gameObject.SetActive(true);
            rang6.gameObject.SetActive(true);
            rang7.gameObject.SetActive(true);
            sainasub1.gameObject.SetActive(true);
            peogeut206.gameObject.SetActive(true);
            ring2.gameObject.SetActive(true);
            pars.gameObject.SetActive(true);
            sainasub2.gameObject.SetActive(true);
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
            dsaina.gameObject.SetActive(false);
            drang4.gameObject.SetActive(false);
            drang5.gameObject.SetActive(false);
            drider.gameObject.SetActive(false);
            dpeogeut405.gameObject.SetActive(false);
            drang6.gameObject.SetActive(false);
            drang7.gameObject.SetActive(false);
            dsainasub1.gameObject.SetActive(false);
            dpeogeut206.gameObject.SetActive(false);
            dring2.gameObject.SetActive(false);
            dpars.gameObject.SetActive(false);
            dsainasub2.gameObject.SetActive(false);
        }
        else if (money == 6)
        {
            // From level six up to level nine, each level adds a single item. Level six adds
            // parssub1, for 19 items on and 18 placeholders off.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            saina.gameObject.SetActive(true);
            rang4.gameObject.SetActive(true);
            rang5.gameObject.SetActive(true);
            rider.gameObject.SetActive(true);
            peogeut405.gameObject.SetActive(true);
            rang6.gameObject.SetActive(true);
            rang7.gameObject.SetActive(true);
            sainasub1.gameObject.SetActive(true);
            peogeut206.gameObject.SetActive(true);
            ring2.gameObject.SetActive(true);
            pars.gameObject.SetActive(true);
            sainasub2.gameObject.SetActive(true);
            parssub1.gameObject.SetActive(true);
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
            dsaina.gameObject.SetActive(false);
            drang4.gameObject.SetActive(false);
            drang5.gameObject.SetActive(false);
            drider.gameObject.SetActive(false);
            dpeogeut405.gameObject.SetActive(false);
            drang6.gameObject.SetActive(false);
            drang7.gameObject.SetActive(false);
            dsainasub1.gameObject.SetActive(false);
            dpeogeut206.gameObject.SetActive(false);
            dring2.gameObject.SetActive(false);
            dpars.gameObject.SetActive(false);
            dsainasub2.gameObject.SetActive(false);
            dparssub1.gameObject.SetActive(false);
        }
        else if (money == 7)
        {
            // Level seven adds ring3, for 20 items on and 19 placeholders off. Items unlock in
            // this branch order, not in the order the fields are declared, where mazda comes
            // before ring3. Reordering the declaration has no effect on when anything appears.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            saina.gameObject.SetActive(true);
            rang4.gameObject.SetActive(true);
            rang5.gameObject.SetActive(true);
            rider.gameObject.SetActive(true);
            peogeut405.gameObject.SetActive(true);
            rang6.gameObject.SetActive(true);
            rang7.gameObject.SetActive(true);
            sainasub1.gameObject.SetActive(true);
            peogeut206.gameObject.SetActive(true);
            ring2.gameObject.SetActive(true);
            pars.gameObject.SetActive(true);
            sainasub2.gameObject.SetActive(true);
            parssub1.gameObject.SetActive(true);
            ring3.gameObject.SetActive(true);
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
            dsaina.gameObject.SetActive(false);
            drang4.gameObject.SetActive(false);
            drang5.gameObject.SetActive(false);
            drider.gameObject.SetActive(false);
            dpeogeut405.gameObject.SetActive(false);
            drang6.gameObject.SetActive(false);
            drang7.gameObject.SetActive(false);
            dsainasub1.gameObject.SetActive(false);
            dpeogeut206.gameObject.SetActive(false);
            dring2.gameObject.SetActive(false);
            dpars.gameObject.SetActive(false);
            dsainasub2.gameObject.SetActive(false);
            dparssub1.gameObject.SetActive(false);
            dring3.gameObject.SetActive(false);
        }
        else if (money == 8)
        {
            // Level eight adds mazda, for 21 items on and 20 placeholders off.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            saina.gameObject.SetActive(true);
            rang4.gameObject.SetActive(true);
            rang5.gameObject.SetActive(true);
            rider.gameObject.SetActive(true);
            peogeut405.gameObject.SetActive(true);
            rang6.gameObject.SetActive(true);
            rang7.gameObject.SetActive(true);
            sainasub1.gameObject.SetActive(true);
            peogeut206.gameObject.SetActive(true);
            ring2.gameObject.SetActive(true);
            pars.gameObject.SetActive(true);
            sainasub2.gameObject.SetActive(true);
            parssub1.gameObject.SetActive(true);
            ring3.gameObject.SetActive(true);
            mazda.gameObject.SetActive(true);
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
            dsaina.gameObject.SetActive(false);
            drang4.gameObject.SetActive(false);
            drang5.gameObject.SetActive(false);
            drider.gameObject.SetActive(false);
            dpeogeut405.gameObject.SetActive(false);
            drang6.gameObject.SetActive(false);
            drang7.gameObject.SetActive(false);
            dsainasub1.gameObject.SetActive(false);
            dpeogeut206.gameObject.SetActive(false);
            dring2.gameObject.SetActive(false);
            dpars.gameObject.SetActive(false);
            dsainasub2.gameObject.SetActive(false);
            dparssub1.gameObject.SetActive(false);
            dring3.gameObject.SetActive(false);
            dmazda.gameObject.SetActive(false);
        }
        else if (money == 9)
        {
            // Level nine adds parssub2, for 22 items on. Only parssub3 and sainasub3 remain
            // hidden, and their two placeholders remain shown.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            saina.gameObject.SetActive(true);
            rang4.gameObject.SetActive(true);
            rang5.gameObject.SetActive(true);
            rider.gameObject.SetActive(true);
            peogeut405.gameObject.SetActive(true);
            rang6.gameObject.SetActive(true);
            rang7.gameObject.SetActive(true);
            sainasub1.gameObject.SetActive(true);
            peogeut206.gameObject.SetActive(true);
            ring2.gameObject.SetActive(true);
            pars.gameObject.SetActive(true);
            sainasub2.gameObject.SetActive(true);
            parssub1.gameObject.SetActive(true);
            ring3.gameObject.SetActive(true);
            mazda.gameObject.SetActive(true);
            parssub2.gameObject.SetActive(true);
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
            dsaina.gameObject.SetActive(false);
            drang4.gameObject.SetActive(false);
            drang5.gameObject.SetActive(false);
            drider.gameObject.SetActive(false);
            dpeogeut405.gameObject.SetActive(false);
            drang6.gameObject.SetActive(false);
            drang7.gameObject.SetActive(false);
            dsainasub1.gameObject.SetActive(false);
            dpeogeut206.gameObject.SetActive(false);
            dring2.gameObject.SetActive(false);
            dpars.gameObject.SetActive(false);
            dsainasub2.gameObject.SetActive(false);
            dparssub1.gameObject.SetActive(false);
            dring3.gameObject.SetActive(false);
            dmazda.gameObject.SetActive(false);
            dparssub2.gameObject.SetActive(false);
        }
        else if (money >= 10)
        {
            // Level 10 and above. It adds parssub3 and sainasub3, so all 24 items are shown and
            // all 23 placeholders hidden.
            pride.gameObject.SetActive(true);
            peykan.gameObject.SetActive(true);
            ring1.gameObject.SetActive(true);
            rang1.gameObject.SetActive(true);
            rang2.gameObject.SetActive(true);
            rang3.gameObject.SetActive(true);
            saina.gameObject.SetActive(true);
            rang4.gameObject.SetActive(true);
            rang5.gameObject.SetActive(true);
            rider.gameObject.SetActive(true);
            peogeut405.gameObject.SetActive(true);
            rang6.gameObject.SetActive(true);
            rang7.gameObject.SetActive(true);
            sainasub1.gameObject.SetActive(true);
            peogeut206.gameObject.SetActive(true);
            ring2.gameObject.SetActive(true);
            pars.gameObject.SetActive(true);
            sainasub2.gameObject.SetActive(true);
            parssub1.gameObject.SetActive(true);
            ring3.gameObject.SetActive(true);
            mazda.gameObject.SetActive(true);
            parssub2.gameObject.SetActive(true);
            parssub3.gameObject.SetActive(true);
            sainasub3.gameObject.SetActive(true);
            // No lower branch touches dparssub3 or dsainasub3, so they stay on until the level
            // reaches ten. Because this branch uses ">=", any larger saved value gives the same
            // complete view. For example, 10 and 500 both show all 24 items and hide all 23
            // placeholders.
            dpride.gameObject.SetActive(false);
            dring1.gameObject.SetActive(false);
            drang1.gameObject.SetActive(false);
            drang2.gameObject.SetActive(false);
            drang3.gameObject.SetActive(false);
            dsaina.gameObject.SetActive(false);
            drang4.gameObject.SetActive(false);
            drang5.gameObject.SetActive(false);
            drider.gameObject.SetActive(false);
            dpeogeut405.gameObject.SetActive(false);
            drang6.gameObject.SetActive(false);
            drang7.gameObject.SetActive(false);
            dsainasub1.gameObject.SetActive(false);
            dpeogeut206.gameObject.SetActive(false);
            dring2.gameObject.SetActive(false);
            dpars.gameObject.SetActive(false);
            dsainasub2.gameObject.SetActive(false);
            dparssub1.gameObject.SetActive(false);
            dring3.gameObject.SetActive(false);
            dmazda.gameObject.SetActive(false);
            dparssub2.gameObject.SetActive(false);
            dparssub3.gameObject.SetActive(false);
            dsainasub3.gameObject.SetActive(false);
        }
    }
}
