// The products of a bidding (the tabs of offered and not offered products).
