// DOTween の代わり（スタンドイン）: スクリプトは using DG.Tweening; だけで、何も呼ばないので名前空間だけ
namespace DG.Tweening
{
}
