/*
 * Contract for an ad backend that shows banners, interstitials and placement-keyed videos, each
 * paired with an availability query.
 */
using System;

public interface AdProviderInterface {

	bool hasBanner();
	void showBanner(string bannerAlignment, Action onClick);
	void hideBanner();

	bool hasInterstitial();
	void showInterstitial(Action onClick, Action onClose);

	bool hasVideo(string placement);
	void showVideo(string placement, Action onReward);

}
