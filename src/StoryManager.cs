/*
 * Plays one chapter of a two-character dialogue scene each time the scene loads, picked by an
 * integer saved in PlayerPrefs. Awake puts a fade-in panel on the fade canvas. The Start coroutine
 * reads the saved level through a GameManager component, waits two seconds, and then steps through
 * the matching case. Each step sets the background sprite, the two portrait sprites and their
 * alpha, and the text box, then waits for one click. When a case breaks out of the switch, a
 * fade-out panel is added and DelayMethod loads GameScene two seconds later; case 16 instead sets
 * a flag on a ButtonStartPicture and loads StartScene.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.U2D;

public class StoryManager : MonoBehaviour
{
    /// <summary>
    /// Background renderer. Its sprite is looked up by name in atlasBack, and it is swapped
    /// mid-case as well as at case entry. The "suchiru" sprites are drawn while both portrait
    /// renderers are at alpha 0, so the background is the only picture visible during those steps.
    /// </summary>
    [SerializeField] SpriteRenderer ImageBack;
    /// <summary>
    /// Holds every background sprite the cases ask for by name: "ImageBack", "ImageBack2" and the
    /// four "suchiru" names. A name missing from the atlas makes GetSprite return null, and the
    /// background then draws nothing rather than throwing.
    /// </summary>
    [SerializeField] SpriteAtlas atlasBack;

    /// <summary>
    /// Legacy UI Text whose whole content is replaced at each step, never appended to. Lines that
    /// start with a bracketed speaker tag put the tag on the first line and the speech after the
    /// "\n"; lines with no tag are narration or sound text.
    /// </summary>
    [SerializeField] Text textbox;

    /// <summary>
    /// Portrait renderer whose sprites come only from atlas. Its alpha tells the player who is
    /// speaking: 1 for the speaker, 0.5 for the listener, 0 for hidden. RGB stays at 1 throughout,
    /// so the sprite's own colors are never tinted.
    /// </summary>
    [SerializeField] SpriteRenderer shinpuPositioin;
    /// <summary>
    /// Second portrait renderer, fed only from atlas2 and following the same alpha rule as
    /// shinpuPositioin. Some cases do not set it at entry, so until a step writes to it, it shows
    /// whatever color and sprite it has when that case starts.
    /// </summary>
    [SerializeField] SpriteRenderer succubusPosition;
    /// <summary>
    /// Expression sprites for shinpuPositioin, looked up by names starting with "shinpu". Every
    /// lookup is by string, so renaming a sprite in the atlas means updating each GetSprite call
    /// that uses the old name.
    /// </summary>
    [SerializeField] SpriteAtlas atlas;
    /// <summary>
    /// Expression sprites for succubusPosition, looked up by names starting with "sakyu". Keeping
    /// the two characters in separate atlases means a name passed to the wrong atlas comes back
    /// null and blanks that portrait.
    /// </summary>
    [SerializeField] SpriteAtlas atlas2;

    /// <summary>
    /// Set once in Start by a name search and used only to reach the GameManager component on that
    /// object.
    /// </summary>
    GameObject gameManager;
    /// <summary>
    /// GameManager found on the object named "StoryManager". It is read only for KEY_LEVEL, the
    /// PlayerPrefs key that picks the case.
    /// </summary>
    GameManager script;

    /// <summary>
    /// Parent for both fade panels. A UI element only renders under a Canvas, so the panels are
    /// placed under this object rather than left at the scene root.
    /// </summary>
    public GameObject canvasFade;
    public GameObject PanelFadeInPrefab;
    public GameObject PanelFadeOutPrefab;

    /// <summary>
    /// Unity calls Awake before Start on the same object, so the fade-in panel already exists when
    /// the Start coroutine begins its two-second wait.
    /// </summary>
    private void Awake()
    {
        // A new fade-in panel is made on every scene load. Nothing in this class keeps a reference
        // to it or destroys it.
        GameObject PanelFadeIn = Instantiate(PanelFadeInPrefab);
        // Passing false keeps the prefab's local position, scale and anchors, so the panel lays
        // out relative to the canvas. With true, Unity would keep its world pose instead, which
        // can place a UI panel off the canvas.
        PanelFadeIn.transform.SetParent(canvasFade.transform, false);
    }

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine. It runs once per scene load, so exactly one
    /// case plays per load, and the scene must be loaded again to reach the next level.
    /// </summary>
    IEnumerator Start()
    {
        // GameObject.Find matches the exact name and searches only active objects. If it finds
        // none, the next line throws on null: the coroutine stops there, no text appears, no
        // fade-out is made and no scene is loaded.
        gameManager = GameObject.Find("StoryManager");
        // If the found object has no GameManager component, script is null and reading KEY_LEVEL
        // on the next line throws, which stops the coroutine with the same result as a failed
        // Find.
        script = gameManager.GetComponent<GameManager>();

        // GetInt returns 0 when the key has never been saved, so a fresh install plays case 0.
        // Something outside this class must raise the saved value for later cases to play; this
        // class only reads it.
        int storyLevel = PlayerPrefs.GetInt(script.KEY_LEVEL, 0);

        // Two seconds pass before any case writes the text box. No WaitUntil is active yet, and
        // GetMouseButtonDown is true only in the frame of the click, so clicks during this wait
        // are not carried forward to the first line.
        yield return new WaitForSeconds(2f);

        // The switch has no default branch. A saved value outside 0 to 17, such as 18 or -1, skips
        // every case: after the two-second wait the fade-out and the GameScene load run at once,
        // with no text shown.
        switch (storyLevel)
        {
            // Case 0 never writes to succubusPosition, so that renderer keeps whatever state it
            // has while these 14 lines play. The first step sets only the background and one
            // portrait sprite, and the color is left as it is.
            case 0:

                // Each case sets the background at entry. Since only one case runs per load, no
                // background is left over from an earlier case to rely on.
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");

                // The first line of each case is shown at once after the entry setup. Nothing is
                // displayed between the two-second wait and this assignment.
                textbox.text = "俺は哲也という。この教会で神父をしている。";

                // Button 0 is the primary mouse button. WaitUntil checks the lambda each frame and
                // lets the coroutine go on in the first frame it returns true, so each line stays
                // up until one fresh press.
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                // GetMouseButtonDown stays true for the rest of the frame in which the press
                // happened. Yielding null moves on one frame, so the next WaitUntil cannot be met
                // by the same press; without it one click could skip several lines.
                yield return null;

                // Within a case the renderers keep their state from step to step, so a step that
                // writes only the text leaves the portrait exactly as the previous step set it.
                textbox.text = "昼間はご近所の相談に乗ったり、懺悔を聞いたりで何かと忙しい。";

                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "今夜もいつも通り、礼拝堂の裏庭で花壇の手入れをしていたんだが……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // A voice with no portrait of its own is speaking. Dropping the only visible
                // portrait to alpha 0.5 marks it as the listener, using the same cue the
                // two-portrait cases use.
                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜？？＞\n（……けて……たす……て……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The sprite and the alpha are written in the same coroutine step, and rendering
                // happens after the coroutine yields, so the player never sees the new expression
                // at the old alpha.
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n（何だ!?　頭の中に直接、声が……!?）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Only alpha changes here; the surprised sprite from the previous step stays.
                // Lines from the unseen voice and replies alternate between 0.5 and 1 without
                // touching the sprite.
                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜？？＞\n（助けて……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\nど、どうしたんですか!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜？？＞\n（力が足らない……このままでは消滅してしまう……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\nわ、私はどうすればいいのでしょうか!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜？？＞\n（植物の周りにある、精気を……精気を集めて……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;


                // The neutral sprite is restored on the same step that gives back full alpha,
                // because the speaker's expression changes with this line.
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n精気、だって？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Untagged narration leaves the portrait at full alpha from the previous step;
                // narration steps in this file do not dim anyone unless they set a color
                // themselves.
                textbox.text = "いつから見えていたのか、花の側に桃色のハートのようなものがふよふよ漂っている。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜？？＞\n（精気を集めて……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                // Last line of case 0. After its click, the break leaves the switch and the shared
                // fade-out and GameScene load below run.
                textbox.text = "＜哲也＞\nわかりました！　集めますから、それまで死なないでください！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;

            // Case 1 sets shinpuPositioin's sprite but not its color at entry, so that renderer
            // starts at whatever alpha it has. succubusPosition is first written at the third
            // step, when it is set to full alpha.
            case 1:

                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");

                // The opening line is spoken by shinpuPositioin's character, yet no alpha is set
                // here, so whether it looks like the speaker depends on the renderer's state at
                // case entry.
                textbox.text = "＜哲也＞\n集めました！　これで足りますか!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜？？＞\n（ありがとう……これで……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // succubusPosition gets its color before its sprite, but both writes land in the
                // same frame, so the order makes no visible difference.
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜？？＞\nふっかーつ！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // From here on each step writes both alphas, one to 1 and one to 0.5, even when
                // one of them already has that value. Keeping both writes means a step can be
                // moved or removed without leaving the wrong speaker highlighted.
                succubusPosition.color = new Color(1, 1, 1, 0.5f);

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\nな!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);

                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜？？＞\nいやー、ありがとう神父さん！　俺、このまま死んじゃうかと思ったよ～～";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\nその格好、背中の羽！　お、お前は……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜？？＞\nあ、自己紹介がまだだったね。俺はサク、見ての通り……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n悪魔か!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                // The speaker tag changes from the unknown marker to a name from this step on.
                // Tags are plain text in the string and are not tied to which renderer is lit.
                textbox.text = "＜サク＞\n正解！　しかもただの悪魔じゃないんだな、これが！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nどういうことだ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\n悪魔は悪魔でもサキュバス、淫魔ちゃんです♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\n何だって!?　でもお前、見た感じ男だろう？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\n今の時代、男だ女だっていう価値観は古いよぉ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Two lines in a row by the same speaker: only the expression sprite changes, and
                // both alphas carry over from the previous step.
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nというわけで、神父さん……俺とイイこと、シない？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nするわけないだろう";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nだよねー、見るからにおカタそうだもんね。でも、そこがいいんだよ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nカタブツそーな人間を堕としてこそサキュバスだもんね！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nでもお腹ぺこぺこで動けないや。襲うにも体力要るし、とりあえずは植物の精気で我慢我慢";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\nおそ……!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                // A bracketed inner thought by the same speaker keeps the same alpha pair and only
                // resets the sprite to neutral.
                textbox.text = "＜哲也＞\n（植物の精気さえあれば大丈夫、だろうか）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 2 writes both alphas and both sprites at entry, so it does not depend on the
            // state either renderer has when the scene loads. Cases 3 to 11 open the same way.
            case 2:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");

                // Case 2 has 13 lines. With the two-second wait before and the two-second delay
                // after, the shortest run is about 4 seconds plus 13 clicks.
                textbox.text = "＜サク＞\nねえねえ神父さん";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\nなんだ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n俺のこと、退治しないの？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n……腹をすかせた奴は、悪魔であっても放っておけないだけだ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nじゃあ、お言葉に甘えてしばらく庭にいさせてもらおうかな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n礼拝堂には絶対に入ってくるなよ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Same speaker continues, so neither alpha nor sprite is written and the previous
                // step's state holds.
                textbox.text = "＜哲也＞\nその格好を見たら、誰もが腰を抜かすだろうからな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nちぇー。わかったよ……神父さんとは夜の逢瀬で我慢するね♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\n誰と誰が逢瀬だって？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nもう、冗談通じないんだから";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Sound text with no tag. succubusPosition stays lit from the previous step, so
                // the sound reads as belonging to that character.
                textbox.text = "ぐ～～、きゅるる～～";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n……あう。締まらない";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n精気を集めてやるから、少し待ってろ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // After this break the fade-out runs; the next chapter plays only once the saved
                // level has changed and this scene is loaded again.
                break;
            // Case 3 opens with shinpuPositioin lit and succubusPosition dimmed, the reverse of
            // case 2, because its first line belongs to the other speaker.
            case 3:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                // Worked count: case 3 has 13 lines, so 13 presses, each in a separate frame, take
                // the player from this line to the fade-out.
                textbox.text = "＜哲也＞\nほら、植物の精気だ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nえへへ、ありがとー♥おいしー♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n植物の精気……どんな味がするんだ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nうーんとね、甘くて美味しいよ！　ちょっと薄味だけど、しばらくはこれで事足りるかな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\nそうか";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nでもね、いつかは絶対人間の精気を食べなきゃいけないんだ。濃厚でおいしいらしいんだけど";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Consecutive lines by the lit speaker change only the sprite. Three expressions
                // follow one another here while the alphas stay at 1 and 0.5.
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\n俺が回復する一番手っ取り早い方法は……わかってるよね？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\n神父さん、人間。俺、サキュバス♥というわけで、イイことしませんか？　天国みせてあげるからさぁ♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n断る。悪魔と通じることは固く禁じられているのでな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\n禁じられてなかったらヤっちゃうの？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\n……この、悪魔め";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\nえへへ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n褒めてなどいないからな？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The break lands on the fade-out with both portraits in their last state, so they
                // stay visible under the fade-out panel.
                break;

            // Case 4 has a stretch where the background is replaced by a full picture and both
            // portraits are hidden, then one portrait comes back.
            case 4:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜サク＞\nねえねえ神父さん、シようよ～～";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\nだから断ると言っているだろう。何回も";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nじゃあ契約";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n悪魔と契約した人間で、ろくな末路を辿った人間がいない。それもお断りだ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nう～ん、どうすれば堕ちてくれるかなぁ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\nそれに……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nん？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n復活してまだ日が浅い。軽薄な言葉も空元気だろう";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n弱っているやつに無体を働くなど、人間として言語道断だろうが";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\n神父さん……かっこいい……♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\nな!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nそこまで俺のことを想ってくれてたんだね、俺も神父さんのこと本気で好きになっちゃいそう";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                textbox.text = "＜哲也＞\n待て、そういうつもりで言ったわけじゃ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\n神父さん、だーいすき♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The background is swapped for "suchiruA" while both portraits go to alpha 0 in
                // the same step. Hiding by alpha keeps each renderer's sprite, so a later step
                // only needs to restore the alpha.
                ImageBack.sprite = atlasBack.GetSprite("suchiruA");

                // Alpha 0 rather than disabling the GameObject: nothing here calls SetActive, and
                // the same two renderers are reused by color writes alone.
                shinpuPositioin.color = new Color(1, 1, 1, 0);
                succubusPosition.color = new Color(1, 1, 1, 0);
                textbox.text = "＜哲也＞\nな……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // During the full-picture stretch, tagged lines change only the text; the
                // portraits stay hidden until the background is set back.
                textbox.text = "＜サク＞\n今はこれで勘弁してあげる。でも、絶対堕としちゃうからね♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nそれじゃ、おやすみ♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The regular background is restored before a portrait is shown again, in a step
                // of its own.
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");

                // Only shinpuPositioin comes back. succubusPosition stays at alpha 0 for the rest
                // of case 4, so the remaining lines show a single portrait.
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\n……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n…………";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Three expression changes in a row on the same hidden-partner layout; each step
                // writes only the sprite and the text.
                shinpuPositioin.sprite = atlas.GetSprite("shinpuTere");
                textbox.text = "＜哲也＞\n………………やわらかかった……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\nええい！　煩悩退散！　色欲退散！　神よ、どうか不埒な我を戒めてください……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;

            // Case 5 reuses the entry pattern with succubusPosition lit. Its lines include several
            // silent responses shown as an ellipsis with full alpha, so silence still marks who
            // has the turn.
            case 5:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜サク＞\n神父さん、好きー♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                // A silent reply still swaps the alpha pair, so the lit portrait tells the player
                // whose turn it is even when the text carries no words.
                textbox.text = "＜哲也＞\n……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nねーねー、一緒に気持ちイイことしよ？　それか契約♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                // "sakyuIkari" is a new expression in this case. A name missing from atlas2 would
                // blank the lit portrait while the line is on screen.
                succubusPosition.sprite = atlas2.GetSprite("sakyuIkari");
                textbox.text = "＜サク＞\nねえ、聞いてるの？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\n……だからしないと言っているだろう！！！！！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                // Untagged reaction text, with succubusPosition lit and its sprite changed on the
                // same step, so the reaction is tied to that portrait.
                textbox.text = "（びくっ）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuIkari");
                // Same speaker as the previous step: the sprite changes back and both alphas stay
                // as they were.
                textbox.text = "＜サク＞\n……もうっ、急に大きな声出さないでよ！　びっくりしちゃうじゃん！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nサキュバスって聴覚も敏感なんだからね!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\nそ、そうか、すまない";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nわかってくれればいいんだけどね";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n……聴覚『も』？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nそ。快楽を受け取るためだけに、たくさんの器官が発達してるんだー♥俺でイロイロ試してみる？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n遠慮しておく";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuIkari");
                // Last step of case 5. The sprite set here is what stays visible under the
                // fade-out panel.
                textbox.text = "＜サク＞\nむうぅー";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 6 is a long strict alternation. Almost every step writes both alphas plus the
            // speaker's sprite, which keeps each step self-contained if lines are reordered.
            case 6:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nサク";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\nえ!?　神父さん、俺の名前……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                // "shinpuKanashimi" first appears in this case. Each expression is looked up fresh
                // on every use; nothing is cached, so each GetSprite call runs the lookup again.
                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\nその……悪かった";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nわあ、綺麗な花束！　これ、……俺に？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nこの前、大声で怒鳴ったりしてすまない";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The next two lines continue the same speaker with no renderer writes, so the lit
                // and dimmed roles from the previous step hold.
                textbox.text = "＜哲也＞\nあれからサキュバスのことを文献で調べてみたんだが、大きな音が弱点なのは本当らしいな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\nそれで、その……これで償いになるかどうかはわからないが……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nぷっ、あははは！　神父さんったら超マジメ！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nしかし……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\n謝ってくれたじゃん、それでいいの。なのに、こんな、花束なんて大げさ！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\nでも、嬉しいよ。ありがとう";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nサク……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nねえ、それ！　俺の名前、たくさん呼んで！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n名前を呼ぶくらいだったら。構わないが";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nぃやったー♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                // "shinpuYorokobi" joins the expression set here. Case 16 ends with both portraits
                // showing their Yorokobi expression.
                shinpuPositioin.sprite = atlas.GetSprite("shinpuYorokobi");
                textbox.text = "＜哲也＞\nサク";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nえへへ♥……あ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nどうした、サク";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\n俺、神父さんの名前、知らない……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n……俺は哲也だ。哲学の哲に也と書いて、哲也";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\n哲也さん、だね……♥なんだか新婚さんみたい♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                // Final step of case 6: the alpha pair leaves shinpuPositioin lit when the
                // fade-out starts.
                textbox.text = "＜哲也＞\nおいこら";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 7 starts on the first background and switches to the second partway through;
            // both backgrounds come from atlasBack.
            case 7:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n天気予報ではもうすぐ雨だな……しょうがない。サク、礼拝堂の中に入れ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\n……いいの？　俺、悪魔だよ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n濡れてしまうだろう。そこまで俺も鬼ではない";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nありがと！　哲也さん大好き！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n（……これくらいは、神もお許しになるだろう）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The background change and a full reset of both portraits happen in one step, so
                // the new location appears with the right speaker already lit.
                ImageBack.sprite = atlasBack.GetSprite("ImageBack2");
                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nうわー、広い！　ここって何に使うの？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n主に礼拝だな。結婚式にも使ってもらっている";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\n結婚式かぁ……いーなー";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n……悪魔にも結婚願望があるのか？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nうーん、契約が結婚みたいなものかな。俺、早く哲也さんと契約したい♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\nお前、そんな重大なことをサラっと俺に申し込むのか!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\n最初は大きく捉えてなかったけど……一生のうちに何回も違う人間と契約する悪魔もいるし";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Expression changes for the same speaker on consecutive lines, with no alpha
                // writes; three sprites follow one another over three clicks.
                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\nでもね、俺は哲也さん一筋だから！　哲也さんが死んだらその後は契約しないから！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nま、神には誓えないけどね";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nだろうな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nとゆーわけで、契約、してくれませんか？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\nダメだ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nちぇー";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                // Last line of case 7. The alpha pair and expression set here stay on screen until
                // the scene changes.
                textbox.text = "＜哲也＞\n（……悪魔の言う『契約』について、もっと調べる必要があるな）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 8 opens on the second background with no portrait writes on its first step.
            // Both renderers show their entry state while the opening sound text is up.
            case 8:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack2");
                // Sound text comes first. The text box is the only element written here apart from
                // the background.
                textbox.text = "ピシャーン！　ゴロゴロゴロ……ピシャーン！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // shinpuPositioin is lit and given a sprite here, but succubusPosition is not
                // touched until its first line a few steps later.
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n雷がひどいな……サク、いるか？　植物の精気を持ってきたぞ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n……サク？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nて、哲也さん……！　ここ……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nなぜそんな隅っこに";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nお、俺、雷、";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // A sound line between two tagged lines: neither portrait changes, so the lit
                // speaker from the previous line stays lit.
                textbox.text = "ピシャーン！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\nひうううううう!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\nそうか、お前大きい音が苦手だったな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nて、哲也さん、一緒にいて、お願い";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nサク？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nお願い、哲也さんが、側にいてくれれば、耐えられるかもだからぁ……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "ゴロゴロゴロ……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                // Untagged reaction with succubusPosition lit; the following narration lines keep
                // the same alpha pair because they describe that character.
                textbox.text = "（びくびく）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "サクは両手で耳を塞ぎながら、怯えるように縮こまっている。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "しかし、それだけでは雷の大きすぎる音に耐えられないだろう。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nサク、こっちに来い";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nわ、わかった";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The second full picture, "suchiruB", replaces the background and both portraits
                // are hidden. Text carries the dialogue alone until the background is set back.
                ImageBack.sprite = atlasBack.GetSprite("suchiruB");

                shinpuPositioin.color = new Color(1, 1, 1, 0);
                succubusPosition.color = new Color(1, 1, 1, 0);
                textbox.text = "ぎゅっ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nて、哲也さん!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n俺の心音に集中していろ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n心音……？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Sound text inside the full-picture stretch; as with tagged lines there, only the
                // text box changes.
                textbox.text = "ドクン。ドクン。ドクン。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\nこれなら、雷も怖くないだろう？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nうん……ありがとう、哲也さん……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "ドク、ドク、ドク";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n哲也さん、優しいよね。悪魔にも優しい神父がいるなんて、知らなかったよ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n好き……哲也さん、好き";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "ドッドッドッドッドッ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nあは♥心臓の音、早くなってるよ♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\nそうか、もう平気そうだな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The background returns before any portrait does, so the next line is shown over
                // the background with both portraits still at alpha 0.
                ImageBack.sprite = atlasBack.GetSprite("ImageBack2");

                textbox.text = "ゴロゴロゴロゴロ……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Both portraits come back in one step with both sprites reset, because their last
                // expressions were set before the full-picture stretch.
                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nま、待って！　離れないで！　ぎゅっと、してよぉ……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nったく。調子に乗るな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "ぎゅっ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\nはぁい……♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Both portraits go to alpha 0 for the closing narration, so the fade-out starts
                // over the background and text alone.
                shinpuPositioin.color = new Color(1, 1, 1, 0);
                succubusPosition.color = new Color(1, 1, 1, 0);
                textbox.text = "その夜、俺とサクは一晩中抱きしめ合っていた。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 9 opens on the first background. It has one time-skip step where both portraits
            // are hidden, followed by a full reset.
            case 9:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜哲也＞\n昨日が嘘みたいに晴れたな……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nそれじゃ、俺はお庭に戻るよ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\nあ、ああ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\n……本当に、昨日はありがとうね。何かお礼がしたいんだけど……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuTere");
                textbox.text = "＜哲也＞\n礼など、別に";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\nあっ、そうだ！　お花のお世話くらいだったら、俺できるかも！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nそうか。日中は忙しくて、夜にしか世話ができなかったからな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nだから哲也さん、いつも夜に精気を集めてくれてたんだね";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuYorokobi");
                textbox.text = "＜哲也＞\nああ。サクが庭の世話をしてくれると、俺も助かる";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\n自分のご飯は自分で育てるから、さ！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nじゃあ、道具を一通り揃えよう。少し待っていてくれ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nはーい！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Both alphas go to 0 for the time-skip line; the sprites stay, but the next step
                // resets them anyway.
                shinpuPositioin.color = new Color(1, 1, 1, 0);
                succubusPosition.color = new Color(1, 1, 1, 0);
                textbox.text = "数分後";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // After the skip, both alphas and both sprites are written again instead of
                // trusting the sprites from before the hidden step.
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜哲也＞\n昨日は大雨だったから、水やりはいらない。雑草を抜いてくれ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nわかった！　雑草って、これ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Sound text with succubusPosition still lit from the previous step, so the action
                // reads as that character's.
                textbox.text = "ぶちっ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\n……それはこの前植えたばかりの苗だ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nえ!?　あああ、ごめんなさい！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nたくさん植えたから、別にいい。雑草は、これとか";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The same sound text appears again, this time while shinpuPositioin is lit, so
                // the same string is tied to the other character by the alpha pair alone.
                textbox.text = "ぶちっ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\nこういうのだ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nなるほどー";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n雑草が生えていると見た目も悪いが、必要な養分が花にいきわたらなくなってしまう";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\n重要な任務だ！　よーし、がんばるぞ！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 10 has several narration steps where both portraits are set to alpha 1, a third
            // alpha pattern next to speaker/listener and hidden.
            case 10:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜哲也＞\nサク、植物の精気を集めたぞ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nはいはーい！　ねえ哲也さん、お庭見た？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuYorokobi");
                textbox.text = "＜哲也＞\n見たぞ。雑草、一つも見当たらなかったな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n俺が全部やったんだよ！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n雑草と見間違えそうな苗も残ってた。えらいぞ、サク";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nえっへへー♥哲也さんに褒められたぁ♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nえらいえらい";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Both alphas at 1 for an action shared by the two characters. The step after it
                // goes back to the usual 1 and 0.5 pair.
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "なでなで";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\n……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\nあ、悪い！　子供扱いは嫌だったか";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\nううん。もっと、して♥なんだかほわほわして、嬉しい♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nそ、そうか……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The same both-lit pattern is repeated; each occurrence writes both alphas, so it
                // does not depend on the step before.
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "なでなで";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nえへ♥撫でられるのってぇ、気持ちいいんだね♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuTere");
                textbox.text = "＜哲也＞\n（髪が、細くてさらさらで……ずっと撫でていたい……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "なでなでなでなで";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n（ほわほわ～～♥）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                // Two inner-thought lines by the same speaker follow; only the sprite changes
                // between them.
                textbox.text = "＜哲也＞\n（ぐっ……これが、サキュバスの魅力というやつか……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuTere");
                textbox.text = "＜哲也＞\n（確かにこれは、抗いがたい……！）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 11 is the longest case so far with no background change or hidden steps. It
            // uses only the speaker/listener pattern and sprite swaps.
            case 11:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜哲也＞\n明日の昼、庭に水をやってくれないか";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nもちろん！　任せて！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuYorokobi");
                textbox.text = "＜哲也＞\nいい返事だ。じょうろを用意しておく、水道は外にあるからすぐにわかるだろう";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\nわかった～～！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                // Several lines in a row belong to shinpuPositioin's character; only the first
                // sets the alpha pair and the rest change sprite or nothing.
                textbox.text = "＜哲也＞\n（……素直で働き者なのは良いことだが、最近は俺を堕落させようとしなくなった）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\n（まさか、……他の誰かと契約をした？）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nなあサク。お前、……昼はどこに行っているんだ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nえ？　哲也さんに任された、お庭のお世話だけど？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nそれ以外だ。もっと時間はあるだろう";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nえっとねー、芝生でごろごろしてたり、木の上で眠ったり、ちょうちょ見てたりしてるよ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\n（かわいすぎるだろ！　妖精か！）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n（……そうではなく）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n庭の外には出たりしていないのか？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nうん。植物と離れちゃうとすぐに倒れちゃうから……こんなに緑豊かな場所、近くになさそうだし";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nそうか……誰かと契約できれば、外に出られるのか？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                // The lit speaker's sprite changes on two consecutive lines to show a shift in
                // expression with no alpha change.
                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\n……！　そ、そう、だけど";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nでも、今は、そんな、違くて、";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\nサク？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n……ごめん。なんでもない";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\nサク……？　お前、何かおかしいぞ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\n神父さんが気にすることじゃないよ。だって俺、悪魔だよ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nしかし……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n大丈夫だからさ。本当に。神父さん、もう遅いから寝たら？　おやすみ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nあ、ああ……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Two closing thoughts by the same speaker; the second also swaps the sprite, and
                // that sprite stays under the fade-out.
                textbox.text = "＜哲也＞\n（呼び方が、俺の名前から『神父さん』に戻っている）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\n（……悪い予感がする）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 12 sets only shinpuPositioin at entry. succubusPosition keeps its entry state
            // for the first two lines and is first written when the background changes.
            case 12:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nサク、ご飯の時間だ……いない？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\n近くにいるはずだが……どこだ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Background switch, shinpuPositioin hidden and succubusPosition lit all in one
                // step, so only one portrait shows at the new location.
                ImageBack.sprite = atlasBack.GetSprite("ImageBack2");
                shinpuPositioin.color = new Color(1, 1, 1, 0);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nぐす……ひっく……哲也さん……好き……哲也さん……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n哲也さん……ひっく、ぐすん";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // shinpuPositioin comes back with an explicit sprite, since its last sprite was
                // set before it was hidden.
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n……ここにいたのか";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nあ……勝手に入って、ごめんなさい……ぐすん";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\n別にいい。それより、どうした？　何かあったのか？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n何か、あったわけじゃないけど……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n何もなくて、泣くのか？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n……つらくて";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n……神父さんが、好きで、つらくて";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nもう、名前で呼んではくれないのか";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n……哲也さん……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // A run of lines by the same speaker with no renderer writes; the alpha pair from
                // the previous step holds through all of them.
                textbox.text = "＜サク＞\n俺、サキュバスだから、哲也さんとはいっしょにいられない";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nわかってるのに、わかってるのに";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n哲也さんに甘えて、教会に置いてもらってて";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nこの前、礼拝する人に見られそうになった";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nすぐに隠れたから多分見られてないけど、もし教会に悪魔がいるってバレたら";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n哲也さんに迷惑かかる";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The third full picture, "suchiruC", with both portraits hidden; the following
                // lines change the text only.
                ImageBack.sprite = atlasBack.GetSprite("suchiruC");

                shinpuPositioin.color = new Color(1, 1, 1, 0);
                succubusPosition.color = new Color(1, 1, 1, 0);
                textbox.text = "＜サク＞\n俺、哲也さん好き。大好き。哲也さんのことが、好き";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\nサク……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n庭にいると撫でてもらったこと思い出して、嬉しいのにつらくて";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n礼拝堂に入ったら、雷のひどい日に抱きしめてもらったこと思い出して";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n……胸のあたりが、苦しくなって";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nでも、哲也さんは神父さんだから、契約なんて絶対できない";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nこんなに、好きなのに";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The return from the full picture restores the background, both alphas and both
                // sprites in one step, as the other cases with full pictures do.
                ImageBack.sprite = atlasBack.GetSprite("ImageBack2");
                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\n……植物の精気、ありがとね";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nあーあ、泣いたらなんかすっきりした";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nサク、……その、";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n哲也さん。今日は、今日だけは何も言わないで";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\nサク……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 13 sets only shinpuPositioin at entry. succubusPosition stays in its entry
            // state for the first eight lines.
            case 13:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\n（サク……やはり心配だ……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n（俺の存在が、サクを苦しめている）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n（俺が、サクの想いに答えてやれないばっかりに）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\n（しかし、俺は神に仕える身。サキュバスと結ばれるわけにはいかない）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\n（だが、サクを放ってはおけない……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n（俺は一体、どうすれば……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n（……悩んでいたら植物の精気を取り終えてしまった。渡しに行かなければ）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n（顔を合わせるのが、気まずい）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // First write to succubusPosition in this case: it appears dimmed while
                // shinpuPositioin speaks, with a sad expression already set.
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜哲也＞\nサク！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Sound text while succubusPosition is lit; the next step swaps the alpha pair
                // back.
                textbox.text = "ぴゃっ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                textbox.text = "＜哲也＞\n（木の影に隠れられてしまった……やはり昨日の最後は強がりか）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\nここに、置いておくからな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n（……こくん）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                // succubusPosition goes to alpha 0 and stays hidden for the last two lines, so
                // case 13 ends with one portrait.
                succubusPosition.color = new Color(1, 1, 1, 0);
                textbox.text = "＜哲也＞\n（サク……もう前のようには、話せないのか？）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n……そうだ、あの手がある";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
            // Case 14 sets only succubusPosition at entry. shinpuPositioin keeps its entry state
            // until it is first written partway through.
            case 14:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                // Several inner thoughts by the lit speaker follow; only the text and occasional
                // sprite swaps change.
                textbox.text = "＜サク＞\n哲也さん……はぁ、哲也さん……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n（近くで話すのも怖くてできない）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n（哲也さんの名前を呼ぶだけで、俺の名前を呼ばれるだけでこんなにも苦しい）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n（植物のお世話もろくにできなくなっちゃったし）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n（俺、もういない方がいいのかな。……そうだよね）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n（いない方が、いいよね）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\n……あ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n（植物の精気が、まとめてある）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n（哲也さんが集めてくれたもの、無駄にするなんてとてもできない）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuNormal");
                textbox.text = "＜サク＞\n……いただきます……あれ？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\n（手紙……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The roles swap for a run of untagged lines: shinpuPositioin is lit and
                // succubusPosition hidden, and the expression changes line by line while the text
                // has no speaker tag.
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");

                textbox.text = "サクへ\nお前が逃げるからこういう形を取らせてもらう。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "サクが苦しいと俺も苦しい。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuYorokobi");
                textbox.text = "サクが嬉しいと俺も嬉しい。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;


                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "迷惑なんて考えるな。もし迷惑だと思っていたらとっくに追い出している。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "契約は難しいかもしれない。それがお前への甘えだということはわかっている。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "しかし、泣くほど苦しんでいるサクを放ってはおけない。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "何もしなくていいから、側にいてはくれないだろうか。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuTere");
                textbox.text = "俺もサクが好きだ。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "哲也より";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The roles swap back: shinpuPositioin hidden, succubusPosition lit, with a new
                // sprite.
                shinpuPositioin.color = new Color(1, 1, 1, 0);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\n（…………！　哲也さん、）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\n（哲也さん、哲也さん、哲也さん……！）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\n（哲也さんも、俺のこと、好きなの？）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n（そう、書いてある）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n哲也さん……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\n……でも";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nやっぱり、だめだよ……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;
                // Unlike the other cases, there is no blank line before this break; layout has no
                // effect on the code.
                break;

            // Case 15 starts with succubusPosition hidden and shinpuPositioin lit. The second
            // portrait first appears on the third line.
            case 15:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\nサク！　サクー！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                textbox.text = "＜哲也＞\nどこ行ったんだ……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // succubusPosition is shown here for the first time in this case, with its sprite
                // set on the same step so no earlier expression flashes.
                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nうう……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\n……サク？　サク！　まさかお前、庭から出ようとしたのか!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\n哲也、さん……？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\nしっかりしろ、今植物の精気をやるからな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nも、だめみたい……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\n諦めるな！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuKanashimi");
                // Same speaker continues with only a sprite swap; the alpha pair from the previous
                // step is unchanged.
                textbox.text = "＜哲也＞\n神よ、どうかサクを助けてくれ……サクは悪魔だが、とてもいいやつなんだ……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n……祈りは、通じないよ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nだって、俺、サキュバスだもん。神には見放されてるよ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nでも、哲也さんは違う";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n悪魔を助けたりなんかしたら、哲也さんまで……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nだから……放っておいて、ほしいな……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\nそれはだめだ、サク、サク";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Last line of case 15; the fade-out follows after its click, like every case
                // except 16.
                textbox.text = "＜哲也＞\n（もっとたくさん、植物の精気を集めればなんとかなるか!?）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;

            // Case 16 is the final chapter. It is the only case that loads StartScene, after a
            // last line that shows both portraits fully lit.
            case 16:
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜哲也＞\nおおーい、サク！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n（植物の精気を限界までかき集めた！　これでダメなら……）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nん……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuOdoroki");
                textbox.text = "＜哲也＞\n（植物の精気を取り込んだはずなのに!?）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n（サクの顔が、だんだん青白く……!?）";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nそろそろ、限界だね……やっぱり植物だけじゃ、だめみたい";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n哲也さん、今までありがとう";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n今までとっても、楽しかった";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\n大好き、でした……";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuIkari");
                textbox.text = "＜哲也＞\n……過去になんか、させてやるか！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // The fourth full picture, "suchiruD", with both portraits hidden. The text steps
                // that follow are shown over it alone.
                ImageBack.sprite = atlasBack.GetSprite("suchiruD");

                shinpuPositioin.color = new Color(1, 1, 1, 0);
                succubusPosition.color = new Color(1, 1, 1, 0);
                textbox.text = "＜サク＞\nんむ……!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Each of the next lines repeats the previous text and adds one segment, so the
                // string grows by one part per click over six clicks.
                textbox.text = "ちゅっ♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "ちゅっ♥ちゅる♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "ちゅっ♥ちゅる♥ぬるる♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "ちゅっ♥ちゅる♥ぬるる♥ちゅくちゅく♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "ちゅっ♥ちゅる♥ぬるる♥ちゅくちゅく♥れるるる♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "ちゅっ♥ちゅる♥ぬるる♥ちゅくちゅく♥れるるる♥ちゅっちゅ♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nんむ♥んうぅ……♥む♥んむぅ♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Background, both alphas and both sprites are restored in one step after the full
                // picture, as in the other cases that use one.
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuTere");
                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜哲也＞\nぷは、……これで、契約成立だな";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "サクの顔色がどんどん良くなってくる。";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuIkari");
                textbox.text = "＜サク＞\n哲也さん、どうして!?　哲也さん、神父さんなんだよ!?";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nなのにどうして、俺と契約なんて……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜サク＞\nもしバレたら、大変なことに！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n……これでいいんだ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n俺は確かに神父だ、悪魔と契約すべき人間ではない";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\nしかし、大切なやつを、かけがえのない存在を守れない方が俺は嫌だ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\n神はお前を助けない。だったら俺がサクを助ける";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.sprite = atlas.GetSprite("shinpuTere");
                textbox.text = "＜哲也＞\nただ、それだけだ。……サク、愛してる";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuOdoroki");
                textbox.text = "＜サク＞\n！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\nお……俺、も、哲也さんのこと、好き。愛してる……！";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuYorokobi");
                textbox.text = "＜哲也＞\n……よかった。拒絶されたらどうしようかと";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\nするわけないじゃん……でも、これからどうするの";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuNormal");
                textbox.text = "＜哲也＞\n神父は続ける。迷える人々に神の言葉を伝える仕事がある";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                textbox.text = "＜哲也＞\nしかし、サクと離れる気はない。見習いに扮して働いてもらうが、いいか？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\n哲也さんといられるなら、俺、なんだってするよ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                succubusPosition.sprite = atlas2.GetSprite("sakyuKanashimi");
                textbox.text = "＜サク＞\n……でも、まだまだおなかペコペコ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuTere");
                textbox.text = "＜哲也＞\nもう一度、キスするか？";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuTere");
                textbox.text = "＜サク＞\nそれよりもっと効率のいい回復の仕方があるんだけど……♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuYorokobi");
                textbox.text = "＜哲也＞\n……ベッドは宿舎にしかないが、いいか？　狭いぞ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                textbox.text = "＜サク＞\n喜んで♥……ふふ、楽しみ♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 0.5f);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuTere");
                textbox.text = "＜哲也＞\n……俺もだ";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                shinpuPositioin.color = new Color(1, 1, 1, 0.5f);
                succubusPosition.color = new Color(1, 1, 1, 1);
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "＜サク＞\n！　……俺、世界一幸せなサキュバスかもぉ♥";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // Both portraits at full alpha with matching Yorokobi expressions for the final
                // line, the only both-lit step outside case 10.
                shinpuPositioin.color = new Color(1, 1, 1, 1);
                succubusPosition.color = new Color(1, 1, 1, 1);
                shinpuPositioin.sprite = atlas.GetSprite("shinpuYorokobi");
                succubusPosition.sprite = atlas2.GetSprite("sakyuYorokobi");
                textbox.text = "おわり";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                // FindObjectOfType must find a ButtonStartPicture that is live at this point. If
                // there is none, this returns null and the setter call throws before the scene
                // changes. The flag is set before the load, so the value is already stored when
                // StartScene opens.
                FindObjectOfType<ButtonStartPicture>().StartFlag = 2;
                // A scene loaded by name must be listed in the build settings. In single mode the
                // load replaces the current scene, including the object this coroutine runs on.
                SceneManager.LoadScene("StartScene");
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;
                break;
            // Case 17 shows one line on the first background and needs one click before the shared
            // fade-out.
            case 17:


                // The portraits are not written in this case, so they keep their entry state while
                // the single line is shown.
                ImageBack.sprite = atlasBack.GetSprite("ImageBack");

                textbox.text = "ダミー";
                yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
                yield return null;

                break;
        }

        // Reached after any case breaks out of the switch, and straight after the two-second wait
        // when no case matched.
        GameObject panelFadeOut = Instantiate(PanelFadeOutPrefab);
        // Same parenting rule as the fade-in panel: false keeps the prefab's local layout under
        // the canvas.
        panelFadeOut.transform.SetParent(canvasFade.transform, false);
        // DelayMethod runs as its own coroutine on this object. Start ends right after this call,
        // and the load happens two seconds later.
        StartCoroutine(DelayMethod(2f, () =>
        {
            // Every path that reaches here loads GameScene, whichever case ran. Playing the next
            // chapter depends on the saved level being changed elsewhere before this scene loads
            // again.
            SceneManager.LoadScene("GameScene");
        }));
    }

    /// <summary>
    /// Waits waitTime seconds, then calls action once. WaitForSeconds uses scaled time, so with
    /// Time.timeScale at 0 the action is never reached; a null action throws when called.
    /// </summary>
    IEnumerator DelayMethod(float waitTime, System.Action action)
    {
        yield return new WaitForSeconds(waitTime);
        // The action runs inside the coroutine, on the frame after the wait ends. If this object
        // is destroyed or disabled first, the coroutine stops and the action is never called.
        action();
    }
}
