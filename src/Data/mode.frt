Fort112
