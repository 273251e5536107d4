# Serves the site on 127.0.0.1, fetches Default.aspx and checks that only the owner's comment carries class="hover".
cd "$(dirname "$0")/.."
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
mono=$!
nginx -p "$PWD" -c nginx.conf &
web=$!
page=$(curl -s --retry 30 --retry-connrefused --retry-delay 2 http://127.0.0.1:8080/Default.aspx)
kill $mono $web
passed=0
failed=0
for expected in '<li id="[^"]*" class="hover">Anna: The first release is out.</li>' '<li id="[^"]*">Boris: It builds here too.</li>'
do
	if grep -q "$expected" <<< "$page"
	then
		passed=$((passed + 1))
	else
		failed=$((failed + 1))
		echo "FAIL: no $expected"
	fi
done
echo "$passed passed, $failed failed"
[ $failed = 0 ]
