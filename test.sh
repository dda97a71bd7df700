mono Program.exe&sleep 5
p(){ import -window root -depth 8 -format "%[hex:p{22,22}] %[hex:p{145,59}] %[hex:p{59,145}] %[fx:mean>0] `xdotool search --name NOTICE|wc -l`\n" info:;}
p
xdotool mousemove 327 67 click 1 sleep 2
p
xdotool key Return sleep 1 mousemove 67 327 click 1 sleep 2 key Return sleep 1
p
kill $!
